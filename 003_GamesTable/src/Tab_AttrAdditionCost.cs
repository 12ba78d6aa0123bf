/*
 * Builds Tab_AttrAdditionCost records from the rows of Table/AttrAdditionCost.txt. LoadTable gives
 * the file path, SerializableTable and the caller's dictionary to TableManager.ReaderPList.
 * SerializableTable checks a row's field count, parses five integer columns into a new record and
 * appends it to the dictionary under the key it was given. Loaded records can only be read.
 */
namespace Games.Table
{
    using System.Collections.Generic;    //For List<>

    [System.Serializable]
    public class Tab_AttrAdditionCost
    {
        /// <summary>
        /// Maps each field to its column in a row. Index 1 has no entry, so that column is never
        /// read. MAX_RECORD is the exact number of fields a row must have.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX   = -1,
            ID_ID           = 0,
            ID_NEEDLEVEL    = 2,
            ID_NEEDTOOLCOUNT= 3,
            ID_RESETNEEDCOIN= 4,
            ID_RESETGIVETOOLCOUNT= 5,
            MAX_RECORD      = 6,
        }

        private const string TAB_FILE_DATA="Table/AttrAdditionCost.txt";

        /// <summary>
        /// These fields are set only inside SerializableTable, and the properties below expose them
        /// read-only.
        /// </summary>
        private int              m_Id;
        private int              m_NeedLevel;
        private int              m_NeedToolCount;
        private int              m_ResetGiveToolCount;
        private int              m_ResetNeedCoin;
        
        public Tab_AttrAdditionCost()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int                      Id{ get{    return m_Id;    }  }
        public int                      NeedLevel{ get{    return m_NeedLevel;    }  }
        public int                      NeedToolCount{ get{    return m_NeedToolCount;    }  }
        public int                      ResetGiveToolCount{ get{    return m_ResetGiveToolCount;    }  }
        public int                      ResetNeedCoin{ get{    return m_ResetNeedCoin;    }  }

        
        public static bool LoadTable(Dictionary<int, System.Collections.Generic.List<object>> _tab)
        {
            // ReaderPList receives SerializableTable and _tab together, so any record built from
            // this file ends up in _tab. A false result is turned into an exception, which means a
            // normal return is always true.
            if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
            }
            return true;
        }
        
        public static void SerializableTable(string[] valuesList,int skey, Dictionary<int, System.Collections.Generic.List<object>> _hash)
        {
            // A row must have exactly six fields. A five-field or seven-field row throws here
            // before any column is parsed.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
    	    {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), 
                    _ID.MAX_RECORD,
                    valuesList.Length);
            }

            Tab_AttrAdditionCost _li = new Tab_AttrAdditionCost();





            _li.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            _li.m_NeedLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDLEVEL]);

            _li.m_NeedToolCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDTOOLCOUNT]);

            // ResetGiveToolCount comes from column 5 and ResetNeedCoin from column 4. The enum
            // decides the source column, not the order of the fields or of these lines.
            _li.m_ResetGiveToolCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RESETGIVETOOLCOUNT]);

            _li.m_ResetNeedCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RESETNEEDCOIN]);


            // Rows with the same skey collect in one list instead of replacing each other. The key
            // comes from the caller and is never compared with m_Id.
            if (_hash.ContainsKey(skey) == true)
            {
                System.Collections.Generic.List<object> _list = _hash[skey];
                _list.Add(_li);
            }
            else
            {
                System.Collections.Generic.List<object> _list = new System.Collections.Generic.List<object>();
                _list.Add(_li);
                _hash.Add(skey, _list);
            }
        }
    }
}
