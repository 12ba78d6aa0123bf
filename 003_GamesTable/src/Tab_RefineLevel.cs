/*
 * Loads the RefineLevel table, whose rows are wide. Besides an Id, a maximum level and a property
 * id, each row carries twenty pairs of add value and refine effect, plus four triples of
 * attribute, attribute value and level. SerializableTable, called per row by
 * TableManager.ReaderPList through LoadTable, requires 56 fields. It spreads the paired and
 * tripled columns into five fixed-size arrays and appends the record under its key. Callers read
 * the arrays through the byIndex getters, which check the index against the matching size constant
 * and return a fallback value when it is out of range.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
#region 数据结构
    [Serializable]
    public class Tab_RefineLevel
    {
        // 数据文件名
        const string TAB_FILE_DATA = "Table/RefineLevel.txt";
        /// <summary>
        /// Column 1 has no entry and is not read. MAX_RECORD 56 covers columns 0 to 55.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_MAXLEVEL = 2,
            ID_PROPID = 3,
            /// <summary>
            /// Entries 1 to 20 alternate: AddValue n is at column 2 + 2n and RefineEffect n at
            /// column 3 + 2n. For example, n = 1 uses columns 4 and 5, and n = 20 uses columns 42
            /// and 43.
            /// </summary>
            ID_ADDVALUE_1 = 4,
            ID_REFINEEFFECT1 = 5,
            ID_ADDVALUE_2 = 6,
            ID_REFINEEFFECT2 = 7,
            ID_ADDVALUE_3 = 8,
            ID_REFINEEFFECT3 = 9,
            ID_ADDVALUE_4 = 10,
            ID_REFINEEFFECT4 = 11,
            ID_ADDVALUE_5 = 12,
            ID_REFINEEFFECT5 = 13,
            ID_ADDVALUE_6 = 14,
            ID_REFINEEFFECT6 = 15,
            ID_ADDVALUE_7 = 16,
            ID_REFINEEFFECT7 = 17,
            ID_ADDVALUE_8 = 18,
            ID_REFINEEFFECT8 = 19,
            ID_ADDVALUE_9 = 20,
            ID_REFINEEFFECT9 = 21,
            ID_ADDVALUE_10 = 22,
            ID_REFINEEFFECT10 = 23,
            ID_ADDVALUE_11 = 24,
            ID_REFINEEFFECT11 = 25,
            ID_ADDVALUE_12 = 26,
            ID_REFINEEFFECT12 = 27,
            ID_ADDVALUE_13 = 28,
            ID_REFINEEFFECT13 = 29,
            ID_ADDVALUE_14 = 30,
            ID_REFINEEFFECT14 = 31,
            ID_ADDVALUE_15 = 32,
            ID_REFINEEFFECT15 = 33,
            ID_ADDVALUE_16 = 34,
            ID_REFINEEFFECT16 = 35,
            ID_ADDVALUE_17 = 36,
            ID_REFINEEFFECT17 = 37,
            ID_ADDVALUE_18 = 38,
            ID_REFINEEFFECT18 = 39,
            ID_ADDVALUE_19 = 40,
            ID_REFINEEFFECT19 = 41,
            ID_ADDVALUE_20 = 42,
            ID_REFINEEFFECT20 = 43,
            /// <summary>
            /// The last twelve columns form four triples. For k from 1 to 4, AddAttr k is at column
            /// 41 + 3k, AddAttrVal k at 42 + 3k and Level k at 43 + 3k, so k = 4 gives columns 53,
            /// 54 and 55.
            /// </summary>
            ID_ADDATTR_1 = 44,
            ID_ADDATTRVAL_1 = 45,
            ID_LEVEL_1 = 46,
            ID_ADDATTR_2 = 47,
            ID_ADDATTRVAL_2 = 48,
            ID_LEVEL_2 = 49,
            ID_ADDATTR_3 = 50,
            ID_ADDATTRVAL_3 = 51,
            ID_LEVEL_3 = 52,
            ID_ADDATTR_4 = 53,
            ID_ADDATTRVAL_4 = 54,
            ID_LEVEL_4 = 55,
            MAX_RECORD = 56,
        }
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        /// <summary>
        /// ADDATTRVAL_SIZE, ADDATTR_SIZE and LEVEL_SIZE are all 4. Element i of m_AddAttrVal,
        /// m_AddAttr and m_Level comes from the same triple, so the three sizes must change
        /// together.
        /// </summary>
        public const int ADDATTRVAL_SIZE = 4;
        private int[] m_AddAttrVal = new int[ADDATTRVAL_SIZE];

        public const int ADDATTR_SIZE = 4;
        private int[] m_AddAttr = new int[ADDATTR_SIZE];

        /// <summary>
        /// ADDVALUE_SIZE and REFINEEFFECT_SIZE are both 20. Element i of m_AddValue and element i
        /// of m_RefineEffect come from one pair of adjacent columns.
        /// </summary>
        public const int ADDVALUE_SIZE = 20;
        /// <summary>
        /// Because this is a float array, its getter returns 0f rather than -1 for a bad index.
        /// </summary>
        private float[] m_AddValue = new float[ADDVALUE_SIZE];

        private int m_Id;
        public const int LEVEL_SIZE = 4;
        private int[] m_Level = new int[LEVEL_SIZE];

        private int m_MaxLevel;
        private int m_PropId;
        public const int REFINEEFFECT_SIZE = 20;
        private int[] m_RefineEffect = new int[REFINEEFFECT_SIZE];

        public Tab_RefineLevel()
        {
        }
        public int getAddAttrValCount()
        { 
            return ADDATTRVAL_SIZE;
        }
        /// <summary>
        /// Valid indexes are 0 to 3. For example, index 2 returns the value read from column 51,
        /// and any index outside 0 to 3 returns -1.
        /// </summary>
        public int GetAddAttrValbyIndex(int idx)
        { 
            if(idx >= 0 && idx < ADDATTRVAL_SIZE) 
            { 
                return m_AddAttrVal[idx];
            }
            return -1;
        }
        public int getAddAttrCount()
        { 
            return ADDATTR_SIZE;
        }
        /// <summary>
        /// Index i returns the attribute from triple i + 1, so index 0 reads column 44.
        /// Out-of-range indexes return -1.
        /// </summary>
        public int GetAddAttrbyIndex(int idx)
        { 
            if(idx >= 0 && idx < ADDATTR_SIZE) 
            { 
                return m_AddAttr[idx];
            }
            return -1;
        }
        public int getAddValueCount()
        { 
            return ADDVALUE_SIZE;
        }
        /// <summary>
        /// Returns 0f for any index outside 0 to 19, which is the same value a stored 0 gives.
        /// Index 0 returns the float parsed from column 4.
        /// </summary>
        public float GetAddValuebyIndex(int idx)
        { 
            if(idx >= 0 && idx < ADDVALUE_SIZE) 
            { 
                return m_AddValue[idx];
            }
            return 0f;
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public int getLevelCount()
        { 
            return LEVEL_SIZE;
        }
        /// <summary>
        /// Index i gives the level from triple i + 1, so GetLevelbyIndex(0) returns the value from
        /// column 46. Out-of-range indexes return -1.
        /// </summary>
        public int GetLevelbyIndex(int idx)
        { 
            if(idx >= 0 && idx < LEVEL_SIZE) 
            { 
                return m_Level[idx];
            }
            return -1;
        }
        /// <summary>
        /// Read from column 2 as an integer. Nothing in this class compares it with the Level
        /// entries.
        /// </summary>
        public int MaxLevel
        {
            get
            {
                return m_MaxLevel;
            }
        }
        public int PropId
        {
            get
            {
                return m_PropId;
            }
        }
        public int getRefineEffectCount()
        { 
            return REFINEEFFECT_SIZE;
        }
        /// <summary>
        /// Index i returns the refine effect paired with GetAddValuebyIndex(i), so index 19 reads
        /// column 43. Indexes outside 0 to 19 return -1.
        /// </summary>
        public int GetRefineEffectbyIndex(int idx)
        { 
            if(idx >= 0 && idx < REFINEEFFECT_SIZE) 
            { 
                return m_RefineEffect[idx];
            }
            return -1;
        }

        /// <summary>
        /// Throws a TableException on read failure, so a returned value is always true.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]{GetInstanceFile()});
            }
            return true;
        }

        /// <summary>
        /// The width check runs first, so every fixed index read below, up to 55, lies inside
        /// valuesList.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]{GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length});
            }
            Tab_RefineLevel instance = new Tab_RefineLevel();
            // The array slot is the column suffix minus one: ID_ADDATTRVAL_1 (column 45) fills
            // m_AddAttrVal[0]. The assignments are grouped by field name, not by column order.
            instance.m_AddAttrVal[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDATTRVAL_1]);
            instance.m_AddAttrVal[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDATTRVAL_2]);
            instance.m_AddAttrVal[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDATTRVAL_3]);
            instance.m_AddAttrVal[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDATTRVAL_4]);
            instance.m_AddAttr[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDATTR_1]);
            instance.m_AddAttr[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDATTR_2]);
            instance.m_AddAttr[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDATTR_3]);
            instance.m_AddAttr[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDATTR_4]);
            // The twenty add values are parsed as floats with ConvertToSingle, while every other
            // numeric field in this record uses ConvertToInt32.
            instance.m_AddValue[0] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_1]);
            instance.m_AddValue[1] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_2]);
            instance.m_AddValue[2] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_3]);
            instance.m_AddValue[3] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_4]);
            instance.m_AddValue[4] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_5]);
            instance.m_AddValue[5] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_6]);
            instance.m_AddValue[6] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_7]);
            instance.m_AddValue[7] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_8]);
            instance.m_AddValue[8] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_9]);
            instance.m_AddValue[9] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_10]);
            instance.m_AddValue[10] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_11]);
            instance.m_AddValue[11] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_12]);
            instance.m_AddValue[12] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_13]);
            instance.m_AddValue[13] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_14]);
            instance.m_AddValue[14] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_15]);
            instance.m_AddValue[15] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_16]);
            instance.m_AddValue[16] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_17]);
            instance.m_AddValue[17] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_18]);
            instance.m_AddValue[18] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_19]);
            instance.m_AddValue[19] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVALUE_20]);
            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            instance.m_Level[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL_1]);
            instance.m_Level[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL_2]);
            instance.m_Level[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL_3]);
            instance.m_Level[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL_4]);
            instance.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
            instance.m_PropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PROPID]);
            // RefineEffect slot i takes column 5 + 2i, so slot 0 reads column 5 and slot 19 reads
            // column 43.
            instance.m_RefineEffect[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT1]);
            instance.m_RefineEffect[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT2]);
            instance.m_RefineEffect[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT3]);
            instance.m_RefineEffect[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT4]);
            instance.m_RefineEffect[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT5]);
            instance.m_RefineEffect[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT6]);
            instance.m_RefineEffect[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT7]);
            instance.m_RefineEffect[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT8]);
            instance.m_RefineEffect[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT9]);
            instance.m_RefineEffect[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT10]);
            instance.m_RefineEffect[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT11]);
            instance.m_RefineEffect[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT12]);
            instance.m_RefineEffect[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT13]);
            instance.m_RefineEffect[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT14]);
            instance.m_RefineEffect[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT15]);
            instance.m_RefineEffect[15] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT16]);
            instance.m_RefineEffect[16] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT17]);
            instance.m_RefineEffect[17] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT18]);
            instance.m_RefineEffect[18] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT19]);
            instance.m_RefineEffect[19] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINEEFFECT20]);
            // As in the other loaders, rows sharing skey are appended to one list in arrival order
            // rather than replacing earlier rows.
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
