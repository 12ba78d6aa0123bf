/*
 * Represents one row of the spirits matrix unlock table, holding an id and a cost. LoadTable
 * passes the file path and SerializableTable to TableManager.ReaderPList and throws if that read
 * fails. SerializableTable checks that a row has exactly three cells, parses cells 0 and 2 into a
 * new instance (cell 1 is skipped), and appends it to the list under the row's key.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_SpiritsMatrixUnlockMulti
	{
		const string TAB_FILE_DATA = @"Table/SpiritsMatrixUnlockMulti.txt";

		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_COST = 2,
			MAX_RECORD = 3,
		};

		private int m_Cost = default(int);
		private int m_Id = default(int);

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int Cost
		{
			get
			{
				return m_Cost;
			}
		}

		public int Id
		{
			get
			{
				return m_Id;
			}
		}

		/// <summary>
		/// Returns true or throws TableException.
		/// </summary>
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

			Tab_SpiritsMatrixUnlockMulti vTemp = new Tab_SpiritsMatrixUnlockMulti();
						vTemp.m_Cost = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COST]);
						vTemp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            
            // Repeated keys append to one list rather than replacing earlier rows.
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
