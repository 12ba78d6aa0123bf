/*
 * Loads the RealSound table, where each row gives an Id and two integer sound values. The sound
 * values are held in a fixed two-slot array that callers read by index.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
#region 数据结构
    [Serializable]
    public class Tab_RealSound
    {
        // 数据文件名
        const string TAB_FILE_DATA = "Table/RealSound.txt";
        /// <summary>
        /// Row width must be 4: Id is at column 0, the two sounds are at columns 2 and 3, and
        /// column 1 is not read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SOUND_1 = 2,
            ID_SOUND_2 = 3,
            MAX_RECORD = 4,
        }
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        private int m_Id;
        /// <summary>
        /// Size of m_Sound, which getSoundCount reports. SerializableTable fills exactly this many
        /// slots.
        /// </summary>
        public const int SOUND_SIZE = 2;
        private int[] m_Sound = new int[SOUND_SIZE];

        public Tab_RealSound()
        {
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public int getSoundCount()
        { 
            return SOUND_SIZE;
        }
        /// <summary>
        /// Index 0 returns the value from column 2 and index 1 the value from column 3. Any other
        /// index returns -1 without reading the array.
        /// </summary>
        public int GetSoundbyIndex(int idx)
        { 
            if(idx >= 0 && idx < SOUND_SIZE) 
            { 
                return m_Sound[idx];
            }
            return -1;
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]{GetInstanceFile()});
            }
            return true;
        }

        /// <summary>
        /// A row whose field count differs from 4 throws. A matching row becomes one record
        /// appended under skey, and a new list is created the first time a key is seen.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]{GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length});
            }
            Tab_RealSound instance = new Tab_RealSound();
            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            instance.m_Sound[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUND_1]);
            instance.m_Sound[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUND_2]);
            if(_hash.ContainsKey(skey))
            { 
                List<object> list = _hash[skey]; 
                list.Add(instance);
            }
            else
            { 
                List<object> list = new List<object>(); 
                list.Add(instance);
                _hash.Add(skey, list);
            }
        }
    }
#endregion
} 
