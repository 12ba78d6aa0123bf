/*
 * Turns one row of the equipment-set table into a Tab_EquipSet record and files it in a
 * caller-supplied dictionary under an integer key. LoadTable passes the file path,
 * SerializableTable and that dictionary to TableManager.ReaderPList, and throws if the reader
 * reports failure. SerializableTable checks the field count, then parses the columns into
 * fixed-size arrays for six equipment ids and five effect type/value pairs. It appends the record
 * to its key's list. The indexed getters read those arrays and return -1 for any index outside
 * them.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
    [System.Serializable()]
    public class Tab_EquipSet
    {
        // enum of attribute name
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Field positions within a row. Index 1 has no entry and is never read, but it still
            /// counts toward MAX_RECORD, so a row has 19 fields in all.
            /// </summary>
            ID_ID=0,
            ID_NAME=2,
            ID_EQUIPID1=3,
            ID_EQUIPID2=4,
            ID_EQUIPID3=5,
            ID_EQUIPID4=6,
            ID_EQUIPID5=7,
            ID_EQUIPID6=8,
            ID_EFFECTTYPE1=9,
            ID_EFFECTVALUE1=10,
            ID_EFFECTTYPE2=11,
            ID_EFFECTVALUE2=12,
            ID_EFFECTTYPE3=13,
            ID_EFFECTVALUE3=14,
            ID_EFFECTTYPE4=15,
            ID_EFFECTVALUE4=16,
            ID_EFFECTTYPE5=17,
            ID_EFFECTVALUE5=18,
            MAX_RECORD = 19,
        };

        const string TAB_FILE_DATA = "Table/EquipSet.txt";
        private int m_Id;
        private string m_Name;
        /// <summary>
        /// Each array is allocated at construction with the length its count method reports (5, 5
        /// and 6), and the shown code never reassigns them, so the getters never meet a null array.
        /// </summary>
        private int[] m_EffectType = new int[5];
        private int[] m_EffectValue = new int[5];
        private int[] m_EquipId = new int[6];

        // instance file Full Path
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int getEffectTypeCount()
        {
            return 5;
        }

        /// <summary>
        /// Returns -1 for an index outside 0..4, such as 5 or -1. A -1 stored from the table looks
        /// the same, so check the index against getEffectTypeCount to tell the two apart.
        /// </summary>
        public int GetEffectTypebyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_EffectType[idx];
            }
            return -1;
        }

        public int getEffectValueCount()
        {
            return 5;
        }

        public int GetEffectValuebyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_EffectValue[idx];
            }
            return -1;
        }

        public int getEquipIdCount()
        {
            return 6;
        }

        public int GetEquipIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 6)
            {
                return m_EquipId[idx];
            }
            return -1;
        }

        public int Id { get { return m_Id; } }
        
        public string Name { get { return m_Name; } }
        

        /// <summary>
        /// Never returns false, because a failed read throws instead.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // A row with any other field count, e.g. 18 or 20 instead of 19, throws before any
            // parsing.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), Tab_EquipSet._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_EquipSet data = new Tab_EquipSet();
            // Effect pair i sits in columns 9+2i (type) and 10+2i (value); pair index 2, for
            // example, reads columns 13 and 14.
            data.m_EffectType[0] = TableManager.ConvertToInt32(valuesList[9]);
            data.m_EffectType[1] = TableManager.ConvertToInt32(valuesList[11]);
            data.m_EffectType[2] = TableManager.ConvertToInt32(valuesList[13]);
            data.m_EffectType[3] = TableManager.ConvertToInt32(valuesList[15]);
            data.m_EffectType[4] = TableManager.ConvertToInt32(valuesList[17]);
            data.m_EffectValue[0] = TableManager.ConvertToInt32(valuesList[10]);
            data.m_EffectValue[1] = TableManager.ConvertToInt32(valuesList[12]);
            data.m_EffectValue[2] = TableManager.ConvertToInt32(valuesList[14]);
            data.m_EffectValue[3] = TableManager.ConvertToInt32(valuesList[16]);
            data.m_EffectValue[4] = TableManager.ConvertToInt32(valuesList[18]);
            // Equipment id i comes from column 3+i, so slots 0..5 read columns 3..8.
            data.m_EquipId[0] = TableManager.ConvertToInt32(valuesList[3]);
            data.m_EquipId[1] = TableManager.ConvertToInt32(valuesList[4]);
            data.m_EquipId[2] = TableManager.ConvertToInt32(valuesList[5]);
            data.m_EquipId[3] = TableManager.ConvertToInt32(valuesList[6]);
            data.m_EquipId[4] = TableManager.ConvertToInt32(valuesList[7]);
            data.m_EquipId[5] = TableManager.ConvertToInt32(valuesList[8]);
            data.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            data.m_Name = valuesList[2];
            // Rows sharing a key collect in one list in read order. skey comes from the caller and
            // is not compared with m_Id here.
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add(data);
            }
            else
            {
                List<object> list = new List<object>();
                list.Add(data);
                _hash.Add(skey, list);
            }
        }
    }
}
