/*
 * Loads Table/PolishBless.txt into Tab_PolishBless objects, each with an integer Id, Type and
 * LimitLevel, a float Param and the text DescShow. LoadTable gives the file name and
 * SerializableTable to TableManager.ReaderPList and raises TableException if the read fails.
 * SerializableTable requires six fields, converts them by fixed position and appends the object to
 * the list kept under the supplied key.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_PolishBless
    {
        private const string TAB_FILE_DATA = "Table/PolishBless.txt";
        /// <summary>
        /// Read positions are 0 and 2 to 5, with 1 skipped; MAX_RECORD 6 is the required field
        /// count.
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_TYPE = 2,
            ID_PARAM = 3,
            ID_LIMITLEVEL = 4,
            ID_DESCSHOW = 5,
            MAX_RECORD = 6,
        }
        private string m_DescShow;
        private int m_Id;
        private int m_LimitLevel;
        private float m_Param;
        private int m_Type;
        public static string GetInstanceFile( )
        {
            return TAB_FILE_DATA;
        }
        public string DescShow
        {
            get{ return m_DescShow;}
        }
        public int Id
        {
            get{ return m_Id;}
        }
        public int LimitLevel
        {
            get{ return m_LimitLevel;}
        }
        public float Param
        {
            get{ return m_Param;}
        }
        public int Type
        {
            get{ return m_Type;}
        }
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (false == TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                    throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
           return true;
        }
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // A row of any other length throws here before any field is touched, so the reads up
            // to column 5 stay in range.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PolishBless Tbl = new Tab_PolishBless();
            // DescShow keeps the raw text of column 5; Param from column 3 is the only float, and
            // the remaining numbers are ints.
            Tbl.m_DescShow = valuesList[5];
            Tbl.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            Tbl.m_LimitLevel = TableManager.ConvertToInt32(valuesList[4]);
            Tbl.m_Param = TableManager.ConvertToSingle(valuesList[3]);
            Tbl.m_Type = TableManager.ConvertToInt32(valuesList[2]);
            // Rows sharing a key end up in one list, in arrival order.
            if (_hash.ContainsKey(skey))
            {
                List<object> tblvec = (List<object>)_hash[skey];
                tblvec.Add(Tbl);
            }else{
                List<object> tblvec = new List<object>();
                tblvec.Add(Tbl);
                _hash.Add(skey, tblvec);
            }
        }
    }
}
