/*
 * Reads the PowerUpTips_All table into records that hold two integers per row. Each row must have
 * exactly three fields: column 0 becomes Id, column 2 becomes NoUse, and column 1 counts toward
 * the three but is not read. LoadTable hands SerializableTable to TableManager.ReaderPList
 * together with the caller's dictionary. SerializableTable builds one instance for each row passed
 * to it and appends it to the list stored under that row's skey.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.Table;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsAll
    {
    /// ///////////////////////////////////
    /// Static 
    /// ///////////////////////////////////
        private const string TAB_FILE_DATA = "Table/PowerUpTips_All.txt";
        public static string GetInstanceFile ()
        {
            return TAB_FILE_DATA;
        }

    /// ///////////////////////////////////
    /// Nonstatic 
    /// ///////////////////////////////////
        private enum _ID
        {
            /// <summary>
            /// Values are zero-based column positions within a row, and MAX_RECORD is the exact
            /// number of fields a row must have.
            /// </summary>
            INVLAID_INDEX   = -1,
            ID_ID           = 0,
            ID_NOUSE        = 2,
            MAX_RECORD      = 3,
        }

        private Int32 m_Id;
        public Int32 Id
        {
            get
            {
                return m_Id;
            }
        }
        
        private Int32 m_NoUse;
        public Int32 NoUse
        {
            get
            {
                return m_NoUse;
            }
        }

        /// <summary>
        /// Returns true or throws a TableException, so callers never see false.
        /// </summary>
        public static bool LoadTable( Dictionary<int,List<object>> _tab )
        {
            if ( !TableManager.ReaderPList( GetInstanceFile(),
                new SerializableTable( Tab_PowerUpTipsAll.SerializableTable),_tab) )
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // A row of two or four fields throws here before anything is converted, so a malformed
            // row adds nothing to _hash.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                             GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PowerUpTipsAll data = new Tab_PowerUpTipsAll();
            
            data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            
            data.m_NoUse = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NOUSE]);
            
            // Rows that share an skey accumulate in one list in the order they arrive; the first
            // such row creates the list.
            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(data);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(data);
                _hash.Add(skey, _list);
            }
            
        }
        
    }
}
