/*
 * Reads the cutscene dialog table and turns each row into a read-only record, grouping the records
 * under the key that the reader supplies. LoadTable passes the file path and SerializableTable to
 * TableManager.ReaderPList, which calls SerializableTable once per row with that row's split
 * values. Each call checks the column count, parses the fields, and appends the new record to the
 * list stored under that row's key.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_CutsceneDialog
    {
        /// <summary>
        /// The same path is used for reading and in every load error message.
        /// </summary>
        private static string TAB_FILE_DATA = "Table/CutsceneDialog.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private string m_Content;

        private float m_Duration;

        private short m_Id;

        private string m_Speaker;

        private float m_StartTime;

        private int m_VoiceSound;

        /// <summary>
        /// Column positions within a row. Column 1 is counted by MAX_RECORD but no field reads it,
        /// so a valid row has exactly 7 values.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_STARTTIME = 2,
            ID_DURATION = 3,
            ID_SPEAKER = 4,
            ID_CONTENT = 5,
            ID_VOICESOUND = 6,
            MAX_RECORD = 7,
        }


        public string Content
        {
            get
            {
                return m_Content;
            }
        }

        public float Duration
        {
            get
            {
                return m_Duration;
            }
        }

        public short Id
        {
            get
            {
                return m_Id;
            }
        }

        public string Speaker
        {
            get
            {
                return m_Speaker;
            }
        }

        public float StartTime
        {
            get
            {
                return m_StartTime;
            }
        }

        public int VoiceSound
        {
            get
            {
                return m_VoiceSound;
            }
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A false result from the reader becomes an exception, so this method either returns
            // true or throws; it never returns false.
            if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // A row with more or fewer than 7 values stops the load, and the message reports both
            // counts.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }


            Tab_CutsceneDialog _instance = new Tab_CutsceneDialog();
            // Content and Speaker keep the raw column text; no conversion or trimming is done
            // here.
            _instance.m_Content = (valuesList[(int)_ID.ID_CONTENT]);
            _instance.m_Duration = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DURATION]);
            // System.Convert.ToInt16 throws for text that is not a whole number or that lies
            // outside -32768 to 32767.
            _instance.m_Id = System.Convert.ToInt16(valuesList[(int)_ID.ID_ID]);
            _instance.m_Speaker = (valuesList[(int)_ID.ID_SPEAKER]);
            _instance.m_StartTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_STARTTIME]);
            _instance.m_VoiceSound = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VOICESOUND]);
        
            // Rows that share a key are all kept, appended in the order the reader delivers them.
            if(_hash.ContainsKey(skey))
            {
               List<object> ll = _hash[skey];
               ll.Add(_instance);
            }
            else
            {
                List<object> ll = new List<object>();
               ll.Add(_instance);
               _hash.Add(skey, ll);
            }
        }
    }
}
