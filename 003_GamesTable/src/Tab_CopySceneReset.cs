/*
 * Loads the CopySceneReset table; each row gives an id and seven separate integer settings,
 * exposed through getter-only properties. LoadTable passes SerializableTable to ReaderPList and
 * throws on failure. SerializableTable rejects any row whose length is not 9, then converts
 * columns 0 and 2 through 8.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using Games.GlobeDefine;
    
    [System.SerializableAttribute()]
    public class Tab_CopySceneReset
    {
        private const string TAB_FILE_DATA = "Table/CopySceneReset.txt";

        private int m_Id;

        private int m_ResetEighteen;

        private int m_ResetFour;

        private int m_ResetMasterPoint;

        private int m_ResetNoGain;

        private int m_ResetSolo;

        private int m_ResetTeam;

        private int m_ResetWeek;
        #region
        private  enum _ID
        {
            /// <summary>
            /// ID_ID comes out as 0 and ID_RESETSOLO is pinned at 2, skipping column 1. The seven
            /// settings occupy columns 2 to 8 in the order listed, giving MAX_RECORD a value of 9.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID, 
            ID_RESETSOLO = 2,
            ID_RESETTEAM, 
            ID_RESETMASTERPOINT, 
            ID_RESETNOGAIN, 
            ID_RESETFOUR, 
            ID_RESETEIGHTEEN, 
            ID_RESETWEEK, 
            MAX_RECORD
        };
#endregion


        /// <returns>Tab_CopySceneReset实例文件</returns>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        #region get/set struct/calss Member
         public  int Id
        {
          get{return m_Id;}
        }
         public  int ResetEighteen
        {
          get{return m_ResetEighteen;}
        }
         public  int ResetFour
        {
          get{return m_ResetFour;}
        }
         public  int ResetMasterPoint
        {
          get{return m_ResetMasterPoint;}
        }
         public  int ResetNoGain
        {
          get{return m_ResetNoGain;}
        }
         public  int ResetSolo
        {
          get{return m_ResetSolo;}
        }
         public  int ResetTeam
        {
          get{return m_ResetTeam;}
        }
         public  int ResetWeek
        {
          get{return m_ResetWeek;}
        }
        #endregion
        #region Load Get Struct in List
                /// <summary>
                /// Either returns true or throws a TableException naming the file; it never returns
                /// false.
                /// </summary>
                public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        #endregion
        /// <param name="valuesList">[in]读入的字段数组</param>
        /// <param name="_hash">[out] 输出数据列表</param>
        /// <param name="skey">索引Key</param>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // With exactly 9 fields, every literal index used below, up to 8, is in range.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_CopySceneReset my = new Tab_CopySceneReset();

            // Assignments follow field-name order, not column order, and each column is given by
            // its literal index. For example, ResetSolo is column 2 and ResetWeek is column 8,
            // matching the enum.
            my.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            my.m_ResetEighteen = TableManager.ConvertToInt32(valuesList[7]);
            my.m_ResetFour = TableManager.ConvertToInt32(valuesList[6]);
            my.m_ResetMasterPoint = TableManager.ConvertToInt32(valuesList[4]);
            my.m_ResetNoGain = TableManager.ConvertToInt32(valuesList[5]);
            my.m_ResetSolo = TableManager.ConvertToInt32(valuesList[2]);
            my.m_ResetTeam = TableManager.ConvertToInt32(valuesList[3]);
            my.m_ResetWeek = TableManager.ConvertToInt32(valuesList[8]);


            // Duplicate skeys keep all their records, appended in read order.
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add(my);
            }
            else
            {
                List<object> list = new List<object>();
                list.Add(my);
                _hash.Add(skey, list);
            }

        }
    }

}
