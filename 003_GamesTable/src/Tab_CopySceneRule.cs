/*
 * Loads the CopySceneRule table. Each row supplies an id plus ten other integer fields, all
 * getter-only after parsing. LoadTable runs ReaderPList with SerializableTable as its row parser
 * and throws if the read fails. SerializableTable accepts only rows of exactly 12 fields, converts
 * columns 0 and 2 through 11, and appends the result to the list for the caller's key.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using Games.GlobeDefine;
    
    [System.SerializableAttribute()]
    public class Tab_CopySceneRule
    {
        private const string TAB_FILE_DATA = "Table/CopySceneRule.txt";

        private int m_BonusID;

        private int m_CardID;

        private int m_CopySceneLevel;

        private int m_DeathNoticeCount;

        private int m_Id;

        private int m_MaxLv;

        private int m_MinLv;

        private int m_MinMember;

        private int m_OpenFirstDrop;

        private int m_ScoreID;

        private int m_StarID;
        #region
        private  enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID, 
            /// <summary>
            /// ID_COPYSCENELEVEL is fixed at 2, so column 1 has no member. The rest follow in order
            /// up to ID_DEATHNOTICECOUNT at 11, which makes MAX_RECORD 12.
            /// </summary>
            ID_COPYSCENELEVEL = 2,
            ID_MINLV, 
            ID_MAXLV, 
            ID_MINMEMBER, 
            ID_BONUSID, 
            ID_CARDID, 
            ID_SCOREID, 
            ID_STARID, 
            ID_OPENFIRSTDROP, 
            ID_DEATHNOTICECOUNT, 
            MAX_RECORD
        };
#endregion


        /// <returns>Tab_CopySceneRule实例文件</returns>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        #region get/set struct/calss Member
         public  int BonusID
        {
          get{return m_BonusID;}
        }
         public  int CardID
        {
          get{return m_CardID;}
        }
         public  int CopySceneLevel
        {
          get{return m_CopySceneLevel;}
        }
         public  int DeathNoticeCount
        {
          get{return m_DeathNoticeCount;}
        }
         public  int Id
        {
          get{return m_Id;}
        }
         public  int MaxLv
        {
          get{return m_MaxLv;}
        }
         public  int MinLv
        {
          get{return m_MinLv;}
        }
         public  int MinMember
        {
          get{return m_MinMember;}
        }
         public  int OpenFirstDrop
        {
          get{return m_OpenFirstDrop;}
        }
         public  int ScoreID
        {
          get{return m_ScoreID;}
        }
         public  int StarID
        {
          get{return m_StarID;}
        }
        #endregion
        #region Load Get Struct in List
                /// <summary>
                /// A false result from ReaderPList becomes a TableException, so a completed call
                /// always returns true.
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
            // Checked before any access, so index 11, the highest one read, exists.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_CopySceneRule my = new Tab_CopySceneRule();

            // Fields are assigned alphabetically rather than by column, and each literal index
            // must agree with the enum. For example, BonusID at column 6 corresponds to
            // ID_BONUSID, MinLv and MaxLv come from columns 3 and 4, and column 1 is never read.
            my.m_BonusID = TableManager.ConvertToInt32(valuesList[6]);
            my.m_CardID = TableManager.ConvertToInt32(valuesList[7]);
            my.m_CopySceneLevel = TableManager.ConvertToInt32(valuesList[2]);
            my.m_DeathNoticeCount = TableManager.ConvertToInt32(valuesList[11]);
            my.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            my.m_MaxLv = TableManager.ConvertToInt32(valuesList[4]);
            my.m_MinLv = TableManager.ConvertToInt32(valuesList[3]);
            my.m_MinMember = TableManager.ConvertToInt32(valuesList[5]);
            my.m_OpenFirstDrop = TableManager.ConvertToInt32(valuesList[10]);
            my.m_ScoreID = TableManager.ConvertToInt32(valuesList[8]);
            my.m_StarID = TableManager.ConvertToInt32(valuesList[9]);


            // An existing skey gets the record appended, and a new skey starts a one-record list.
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
