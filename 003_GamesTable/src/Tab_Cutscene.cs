/*
 * Loads the Cutscene table and turns each row into a record of an id, eleven other integers, one
 * float and three unconverted strings. LoadTable gives ReaderPList the file path and
 * SerializableTable as the row parser, and throws on failure. SerializableTable accepts only
 * 17-field rows, reads column 0 and columns 2 through 16, and appends the record to the list for
 * the caller's key. All values are then read through getter-only properties.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using Games.GlobeDefine;
    
    [System.SerializableAttribute()]
    public class Tab_Cutscene
    {
        private const string TAB_FILE_DATA = "Table/Cutscene.txt";

        private int m_CanSkip;

        private int m_DialogId;

        /// <summary>
        /// The only non-integer numeric field, parsed from column 4 with ConvertToSingle instead of
        /// ConvertToInt32.
        /// </summary>
        private float m_Duration;

        private int m_HideMainPlayer;

        private int m_HideNameBoard;

        private int m_HideNpc;

        private int m_HideOtherPlayer;

        private int m_Id;

        private string m_MainCilpName;

        private string m_Name;

        private int m_RecordIndex;

        private int m_SceneResourceId;

        private int m_ScriptID;

        private string m_SkipTimePoint;

        private int m_SoundEffectId;

        private int m_SoundId;
        #region
        private  enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID, 
            /// <summary>
            /// ID_NAME at 2 skips column 1. The following members run up to ID_SOUNDEFFECTID at 16,
            /// so MAX_RECORD is 17.
            /// </summary>
            ID_NAME = 2,
            ID_SCENERESOURCEID, 
            ID_DURATION, 
            ID_SCRIPTID, 
            ID_RECORDINDEX, 
            ID_CANSKIP, 
            ID_MAINCILPNAME, 
            ID_SKIPTIMEPOINT, 
            ID_DIALOGID, 
            ID_HIDENAMEBOARD, 
            ID_HIDEMAINPLAYER, 
            ID_HIDEOTHERPLAYER, 
            ID_HIDENPC, 
            ID_SOUNDID, 
            ID_SOUNDEFFECTID, 
            MAX_RECORD
        };
#endregion


        /// <returns>Tab_Cutscene实例文件</returns>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        #region get/set struct/calss Member
         public  int CanSkip
        {
          get{return m_CanSkip;}
        }
         public  int DialogId
        {
          get{return m_DialogId;}
        }
         public  float Duration
        {
          get{return m_Duration;}
        }
         public  int HideMainPlayer
        {
          get{return m_HideMainPlayer;}
        }
         public  int HideNameBoard
        {
          get{return m_HideNameBoard;}
        }
         public  int HideNpc
        {
          get{return m_HideNpc;}
        }
         public  int HideOtherPlayer
        {
          get{return m_HideOtherPlayer;}
        }
         public  int Id
        {
          get{return m_Id;}
        }
         public  string MainCilpName
        {
          get{return m_MainCilpName;}
        }
         public  string Name
        {
          get{return m_Name;}
        }
         public  int RecordIndex
        {
          get{return m_RecordIndex;}
        }
         public  int SceneResourceId
        {
          get{return m_SceneResourceId;}
        }
         public  int ScriptID
        {
          get{return m_ScriptID;}
        }
         public  string SkipTimePoint
        {
          get{return m_SkipTimePoint;}
        }
         public  int SoundEffectId
        {
          get{return m_SoundEffectId;}
        }
         public  int SoundId
        {
          get{return m_SoundId;}
        }
        #endregion
        #region Load Get Struct in List
                /// <summary>
                /// Returns true or throws a TableException naming the file; it never returns false.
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
            // Runs before any field access, so column 16, the highest one read, is always present.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_Cutscene my = new Tab_Cutscene();

            // Assignments go by field name, not column order. For example, HideNameBoard is column
            // 11 while HideMainPlayer is 12, and SoundId at 15 comes before SoundEffectId at 16.
            // Each literal must match the enum order.
            my.m_CanSkip = TableManager.ConvertToInt32(valuesList[7]);
            my.m_DialogId = TableManager.ConvertToInt32(valuesList[10]);
            my.m_Duration = TableManager.ConvertToSingle(valuesList[4]);
            my.m_HideMainPlayer = TableManager.ConvertToInt32(valuesList[12]);
            my.m_HideNameBoard = TableManager.ConvertToInt32(valuesList[11]);
            my.m_HideNpc = TableManager.ConvertToInt32(valuesList[14]);
            my.m_HideOtherPlayer = TableManager.ConvertToInt32(valuesList[13]);
            my.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // MainCilpName, Name and SkipTimePoint (columns 8, 2 and 9) are kept exactly as read,
            // so any structure inside them is left to the code that reads them.
            my.m_MainCilpName = valuesList[8];
            my.m_Name = valuesList[2];
            my.m_RecordIndex = TableManager.ConvertToInt32(valuesList[6]);
            my.m_SceneResourceId = TableManager.ConvertToInt32(valuesList[3]);
            my.m_ScriptID = TableManager.ConvertToInt32(valuesList[5]);
            my.m_SkipTimePoint = valuesList[9];
            my.m_SoundEffectId = TableManager.ConvertToInt32(valuesList[16]);
            my.m_SoundId = TableManager.ConvertToInt32(valuesList[15]);


            // A repeated skey appends rather than replaces, so one key can hold several cutscene
            // records in read order.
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
