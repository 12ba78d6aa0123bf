/*
 * Loads rows of Table/BePowerFunction.txt into read-only records of eight integer fields.
 * LoadTable passes SerializableTable to TableManager.ReaderPList as the callback for each row.
 * Each call checks the row width, converts the columns through the _ID index map, and appends the
 * record to the list stored under the row key in the shared dictionary.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_BePowerFunction
	{
		private const string TAB_FILE_DATA = "Table/BePowerFunction.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
        private int m_BtnDictIdA;
        private int m_BtnDictIdB;
        private int m_DescDictId;
        private int m_FunctionA;
        private int m_FunctionB;
        private int m_Id;
        private int m_TitleDictId;
        private int m_Type;

		public int BtnDictIdA
		{
			get
			{
				return m_BtnDictIdA;
			}
		}
		public int BtnDictIdB
		{
			get
			{
				return m_BtnDictIdB;
			}
		}
		public int DescDictId
		{
			get
			{
				return m_DescDictId;
			}
		}
		public int FunctionA
		{
			get
			{
				return m_FunctionA;
			}
		}
		public int FunctionB
		{
			get
			{
				return m_FunctionB;
			}
		}
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		public int TitleDictId
		{
			get
			{
				return m_TitleDictId;
			}
		}
		public int Type
		{
			get
			{
				return m_Type;
			}
		}

		/// <summary>
		/// Returns true or throws. A false from ReaderPList becomes a TableException naming the
		/// file, so callers never receive false.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<object> > _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey , Dictionary<int, List<object> >_hash)
		{
			// Nine columns are expected, the same value as MAX_RECORD, which the error message
			// reports as the code size.
			if (valuesList.Length != 9)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (_ID.MAX_RECORD), valuesList.Length);
			}
			Tab_BePowerFunction _kObject = new Tab_BePowerFunction ();
			_kObject.m_BtnDictIdA = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BTNDICTIDA]);
			_kObject.m_BtnDictIdB = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BTNDICTIDB]);
			_kObject.m_DescDictId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DESCDICTID]);
			_kObject.m_FunctionA = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FUNCTIONA]);
			_kObject.m_FunctionB = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FUNCTIONB]);
			_kObject.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_kObject.m_TitleDictId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TITLEDICTID]);
			_kObject.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
			// Rows with the same skey collect in one list in the order the reader delivers them,
			// so a repeated key adds a record instead of failing.
			if (_hash.ContainsKey (skey)) {
				List<object> records = _hash[skey];
				records.Add (_kObject);
			} else {
				List<object> records = new List<object>();
				records.Add (_kObject);
				_hash.Add (skey, records);
			}
		}
		/// <summary>
		/// Column positions within a row: Id is at 0 and the other fields are at 2 through 8.
		/// Column 1 is read into no field.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_TYPE = 2,
			ID_TITLEDICTID = 3,
			ID_DESCDICTID = 4,
			ID_BTNDICTIDA = 5,
			ID_FUNCTIONA = 6,
			ID_BTNDICTIDB = 7,
			ID_FUNCTIONB = 8,
			MAX_RECORD = 9,
		}
	}
}
