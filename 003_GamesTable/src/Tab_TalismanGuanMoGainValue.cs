/*
 * Loads rows of a data table into Tab_TalismanGuanMoGainValue objects: an id, five gain values, a
 * description string, an item cost count and two cost values. LoadTable passes the file path and
 * SerializableTable to TableManager.ReaderPList. SerializableTable checks the row width against
 * _ID, converts cells by index into the scalar fields and two fixed-size arrays, and appends the
 * object under its key.
 */
using System.Collections.Generic;

namespace Games.Table
{
    #region TABLE

    #endregion

    #region 表项

    [System.Serializable]
    public class Tab_TalismanGuanMoGainValue
    {
        private const string TAB_FILE_DATA = "Table/TalismanGuanMoGainValue.txt";

        private int m_CostDaojuCount;
        /// <summary>
        /// Created with five slots by the initializer, before SerializableTable fills slots 0..4
        /// from cells 2..6.
        /// </summary>
        private int[] m_GainValue = new int[5];
        private int m_Id;
        private string m_LevelDescribe;
        /// <summary>
        /// Two slots, filled from cells 9 and 10.
        /// </summary>
        private int[] m_CostJinbi = new int[2];

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int CostDaojuCount
        {
            get
            {
                return m_CostDaojuCount;
            }
        }

        /// <summary>
        /// Literal 5 mirrors the array size; it, the array, the enum entries and the assignments
        /// must change together.
        /// </summary>
        public int getGainValueCount()
            {
                return 5;
            }

        /// <summary>
        /// Any index outside 0..4 returns -1, the same value a cell holding -1 would produce.
        /// </summary>
        public int GetGainValuebyIndex(int idx)
            {
                if (0 <= idx && idx < 5)
                {
                    return m_GainValue[idx];
                }
                return -1;
            }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public string LevelDescribe
        {
            get
            {
                return m_LevelDescribe;
            }
        }

        public int getCostJinbiCount()
            {
                return 2;
            }

        public int GetCostJinbibyIndex(int idx)
            {
                if (0 <= idx && idx < 2)
                {
                    return m_CostJinbi[idx];
                }
                return -1;
            }

        /// <summary>
        /// Cell 1 has no entry and is skipped; implicit numbering gives gain values 2..6,
        /// LEVELDESCRIBE 7, COSTDAOJUCOUNT 8, cost values 9..10, so MAX_RECORD is 11 and every row
        /// must have exactly 11 cells.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_GAINVALUE_1 = 2,
            ID_GAINVALUE_2,
            ID_GAINVALUE_3,
            ID_GAINVALUE_4,
            ID_GAINVALUE_5,
            ID_LEVELDESCRIBE,
            ID_COSTDAOJUCOUNT,
            ID_COSTJINBI_1,
            ID_COSTJINBI_2,
            MAX_RECORD
        };

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(
                        GetInstanceFile(),
                        SerializableTable,
                        _tab)
               )
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());//加载TAB表
            return true;
        }

        public static void SerializableTable(
            string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);//取出field项，如果个数不对就抛错

            Tab_TalismanGuanMoGainValue val = new Tab_TalismanGuanMoGainValue();

            //反序列化文件的每项都是什么代表，什么含义，本来是应该写文档的这里为了省时间提高速度直接写在代码里
            val.m_CostDaojuCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COSTDAOJUCOUNT]);
            val.m_GainValue[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GAINVALUE_1]);
            val.m_GainValue[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GAINVALUE_2]);
            val.m_GainValue[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GAINVALUE_3]);
            val.m_GainValue[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GAINVALUE_4]);
            val.m_GainValue[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GAINVALUE_5]);
            val.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // Stored as the raw cell string without conversion, so an empty cell stays an empty
            // string.
            val.m_LevelDescribe = valuesList[(int)_ID.ID_LEVELDESCRIBE];
            val.m_CostJinbi[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COSTJINBI_1]);
            val.m_CostJinbi[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COSTJINBI_2]);
            //主健要进行主键排重检查
            if (_hash.ContainsKey(skey))//反序列化，将val对象加入_hash集合。
            {
                // Repeated keys append to the existing list rather than overwrite it.
                var _val = _hash[skey];
                _val.Add(val);
            }
            else
            {
                var _val = new List<object>();
                _val.Add(val);
                _hash.Add(skey, _val);
            }
        }


    }
	#endregion

}
