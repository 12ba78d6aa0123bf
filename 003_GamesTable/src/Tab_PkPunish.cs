/*
 * Loads Table/PkPunish.txt into Tab_PkPunish objects holding an integer Id, the float DecExpFactor
 * and DecExpFactorBW, and the integer DecGoldCoinBW. LoadTable runs TableManager.ReaderPList with
 * SerializableTable as its callback and throws TableException when the read fails.
 * SerializableTable demands exactly five fields, converts them by position and adds the object to
 * the list under the given key.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_PkPunish
    {
        private const string TAB_FILE_DATA = "Table/PkPunish.txt";
        /// <summary>
        /// Columns 0, 2, 3 and 4 are read; position 1 is skipped, and MAX_RECORD 5 is the length
        /// every row must have.
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_DECEXPFACTOR = 2,
            ID_DECEXPFACTOR_BW = 3,
            ID_DECGOLDCOIN_BW = 4,
            MAX_RECORD = 5,
        }
        private float m_DecExpFactor;
        private float m_DecExpFactorBW;
        private int m_DecGoldCoinBW;
        private int m_Id;
        public static string GetInstanceFile( )
        {
            return TAB_FILE_DATA;
        }
        public float DecExpFactor
        {
            get{ return m_DecExpFactor;}
        }
        public float DecExpFactorBW
        {
            get{ return m_DecExpFactorBW;}
        }
        public int DecGoldCoinBW
        {
            get{ return m_DecGoldCoinBW;}
        }
        public int Id
        {
            get{ return m_Id;}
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
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PkPunish Tbl = new Tab_PkPunish();
            // Both factors are parsed as floats from columns 2 and 3 and DecGoldCoinBW as an int
            // from column 4; Id is assigned last but comes from column 0.
            Tbl.m_DecExpFactor = TableManager.ConvertToSingle(valuesList[2]);
            Tbl.m_DecExpFactorBW = TableManager.ConvertToSingle(valuesList[3]);
            Tbl.m_DecGoldCoinBW = TableManager.ConvertToInt32(valuesList[4]);
            Tbl.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // A key seen again adds to its existing list rather than replacing it.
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
