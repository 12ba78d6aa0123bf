/*
 * Holds one row of the TalismanCastLevelConfine table as three read-only integers: Id,
 * CastVigourLevel and ConfinePlayerLevel. LoadTable passes the table path, SerializableTable and
 * the caller's dictionary to TableManager.ReaderPList. SerializableTable checks a row's field
 * count, converts the columns it uses and files the new record under the given key.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
namespace Games.Table{
	[Serializable]
	public class Tab_TalismanCastLevelConfine
	{
		/// <summary>
		/// Column positions within a row. Column 1 is never read, and MAX_RECORD (4 here) is the
		/// exact field count every row must have.
		/// </summary>
		enum _ID{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_CASTVIGOURLEVEL = 2,
			ID_CONFINEPLAYERLEVEL = 3,
			MAX_RECORD ,
		}
	    const string TAB_FILE_DATA = "Table/TalismanCastLevelConfine.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		int m_CastVigourLevel;
		int m_ConfinePlayerLevel;
		int m_Id;
		public int CastVigourLevel
		{
			get { return m_CastVigourLevel;}
		}
		public int ConfinePlayerLevel
		{
			get { return m_ConfinePlayerLevel;}
		}
		public int Id
		{
			get { return m_Id;}
		}
		/// <summary>
		/// Returns true or throws; it never returns false, so a caller gains nothing by testing the
		/// result.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
            }

            return true;
        }

		public static void SerializableTable( string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _hash)
        {
                // A row of 3 or 5 fields is rejected here before anything is converted, so no
                // partial record reaches the dictionary.
                if (valuesList.Length != (int)_ID.MAX_RECORD)
                {
                    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_TalismanCastLevelConfine._ID.MAX_RECORD,valuesList.Length);
                }
				Tab_TalismanCastLevelConfine ret = new Tab_TalismanCastLevelConfine();
					ret.m_CastVigourLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURLEVEL]);
					ret.m_ConfinePlayerLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CONFINEPLAYERLEVEL]);
					ret.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                // Rows may share skey. Each one is appended to the same list, in the order
                // SerializableTable is called.
                if (_hash.ContainsKey(skey))
                {
                    System.Collections.Generic.List<object> lt = _hash[skey];
                    lt.Add(ret);
                }
                else
                {
                    System.Collections.Generic.List<object> _listData = new System.Collections.Generic.List<object>();
                    _listData.Add(ret);
                    _hash.Add(skey, _listData);
                }

        }

				
	}
}
