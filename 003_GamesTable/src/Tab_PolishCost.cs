/*
 * Loads Table/PolishCost.txt into Tab_PolishCost objects, each an Id plus a single NeedToolId and
 * three groups of four integer fields, NeedCoin, NeedToolCount and MustSucExp, suffixed PuTong,
 * SanXian, ZhenXian and ShenMo. LoadTable passes the file name and SerializableTable to
 * TableManager.ReaderPList and throws TableException if the read fails. SerializableTable demands
 * 15 fields, converts each by fixed position to an int and appends the object to the list under
 * the supplied key.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_PolishCost
    {
        private const string TAB_FILE_DATA = "Table/PolishCost.txt";
        /// <summary>
        /// Within each group the columns run PuTong, SanXian, ZhenXian, ShenMo: coins at 2 to 5,
        /// tool counts at 7 to 10 and MustSucExp at 11 to 14, with NeedToolId alone at 6. Position
        /// 1 is skipped, and MAX_RECORD 15 is the required row length.
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NEEDCOINPUTONG = 2,
            ID_NEEDCOINSANXIAN = 3,
            ID_NEEDCOINZHENXIAN = 4,
            ID_NEEDCOINSHENMO = 5,
            ID_NEEDTOOLID = 6,
            ID_NEEDTOOLCOUNTPUTONG = 7,
            ID_NEEDTOOLCOUNTSANXIAN = 8,
            ID_NEEDTOOLCOUNTZHENXIAN = 9,
            ID_NEEDTOOLCOUNTSHENMO = 10,
            ID_MUSTSUCEXPPUTONG = 11,
            ID_MUSTSUCEXPSANXIAN = 12,
            ID_MUSTSUCEXPZHENXIAN = 13,
            ID_MUSTSUCEXPSHENMO = 14,
            MAX_RECORD = 15,
        }
        /// <summary>
        /// Fields and getters are in name order, which puts ShenMo before ZhenXian, the reverse of
        /// their column order.
        /// </summary>
        private int m_Id;
        private int m_MustSucExpPutong;
        private int m_MustSucExpSanXian;
        private int m_MustSucExpShenMo;
        private int m_MustSucExpZhenXian;
        private int m_NeedCoinPuTong;
        private int m_NeedCoinSanXian;
        private int m_NeedCoinShenMo;
        private int m_NeedCoinZhenXian;
        private int m_NeedToolCountPutong;
        private int m_NeedToolCountSanXian;
        private int m_NeedToolCountShenMo;
        private int m_NeedToolCountZhenXian;
        private int m_NeedToolId;
        public static string GetInstanceFile( )
        {
            return TAB_FILE_DATA;
        }
        public int Id
        {
            get{ return m_Id;}
        }
        public int MustSucExpPutong
        {
            get{ return m_MustSucExpPutong;}
        }
        public int MustSucExpSanXian
        {
            get{ return m_MustSucExpSanXian;}
        }
        public int MustSucExpShenMo
        {
            get{ return m_MustSucExpShenMo;}
        }
        public int MustSucExpZhenXian
        {
            get{ return m_MustSucExpZhenXian;}
        }
        public int NeedCoinPuTong
        {
            get{ return m_NeedCoinPuTong;}
        }
        public int NeedCoinSanXian
        {
            get{ return m_NeedCoinSanXian;}
        }
        public int NeedCoinShenMo
        {
            get{ return m_NeedCoinShenMo;}
        }
        public int NeedCoinZhenXian
        {
            get{ return m_NeedCoinZhenXian;}
        }
        public int NeedToolCountPutong
        {
            get{ return m_NeedToolCountPutong;}
        }
        public int NeedToolCountSanXian
        {
            get{ return m_NeedToolCountSanXian;}
        }
        public int NeedToolCountShenMo
        {
            get{ return m_NeedToolCountShenMo;}
        }
        public int NeedToolCountZhenXian
        {
            get{ return m_NeedToolCountZhenXian;}
        }
        public int NeedToolId
        {
            get{ return m_NeedToolId;}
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
            // Any row not exactly 15 fields long is rejected before conversion, so the reads up to
            // index 14 below stay in range.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PolishCost Tbl = new Tab_PolishCost();
            // Every field, Id included, goes through TableManager.ConvertToInt32; none is kept as
            // a string or float.
            Tbl.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            Tbl.m_MustSucExpPutong = TableManager.ConvertToInt32(valuesList[11]);
            Tbl.m_MustSucExpSanXian = TableManager.ConvertToInt32(valuesList[12]);
            // ShenMo reads column 14 and ZhenXian column 13 although ShenMo is assigned first; the
            // same swap recurs for coins (5 and 4) and tool counts (10 and 9), so when editing,
            // check the column index, not the line order.
            Tbl.m_MustSucExpShenMo = TableManager.ConvertToInt32(valuesList[14]);
            Tbl.m_MustSucExpZhenXian = TableManager.ConvertToInt32(valuesList[13]);
            Tbl.m_NeedCoinPuTong = TableManager.ConvertToInt32(valuesList[2]);
            Tbl.m_NeedCoinSanXian = TableManager.ConvertToInt32(valuesList[3]);
            Tbl.m_NeedCoinShenMo = TableManager.ConvertToInt32(valuesList[5]);
            Tbl.m_NeedCoinZhenXian = TableManager.ConvertToInt32(valuesList[4]);
            Tbl.m_NeedToolCountPutong = TableManager.ConvertToInt32(valuesList[7]);
            Tbl.m_NeedToolCountSanXian = TableManager.ConvertToInt32(valuesList[8]);
            Tbl.m_NeedToolCountShenMo = TableManager.ConvertToInt32(valuesList[10]);
            Tbl.m_NeedToolCountZhenXian = TableManager.ConvertToInt32(valuesList[9]);
            // NeedToolId is a single column, 6, with no per-group variant, unlike the counts
            // around it.
            Tbl.m_NeedToolId = TableManager.ConvertToInt32(valuesList[6]);
            // Appends under skey, creating the list the first time that key appears, so repeated
            // keys keep every row in arrival order.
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
