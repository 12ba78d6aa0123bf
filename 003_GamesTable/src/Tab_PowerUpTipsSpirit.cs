/*
 * Loads the PowerUpTips_Spirit table into objects that hold an id and six spirit ids.
 * TableManager.ReaderPList calls SerializableTable for each row. SerializableTable checks that the
 * row has 8 values, converts column 0 to the id and columns 2 to 7 into the spirit array, and
 * appends the object under the row's key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsSpirit
    {
        private const string TAB_FILE_DATA = "Table/PowerUpTips_Spirit.txt";
        private int m_Id;
        /// <summary>
        /// Fixed at 6 entries. getSpiritIdCount, the bound in GetSpiritIdbyIndex and the six
        /// SPIRITID columns must stay in step with this length.
        /// </summary>
        private int[] m_SpiritId = new int[6];
        public Tab_PowerUpTipsSpirit()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id { get { return m_Id; } }
        public int getSpiritIdCount() { return 6; }
        /// <summary>
        /// Index k returns the value from column k+2. For example, idx 5 returns the value from
        /// column 7, while idx 6 returns -1 from INVLAID_INDEX.
        /// </summary>
        public int GetSpiritIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 6)
                return m_SpiritId[idx];
            return (int)_ID.INVLAID_INDEX;
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey,
                                                       Dictionary<int, List<object>> _hash)
        {
            // Any width other than 8 throws, so a file with a seventh spirit column is rejected
            // until the enum and the array grow with it.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                       GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_PowerUpTipsSpirit Tab_PowerUpTipsSpirit = new Tab_PowerUpTipsSpirit();
            Tab_PowerUpTipsSpirit.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Tab_PowerUpTipsSpirit.m_SpiritId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITID_1]);
            Tab_PowerUpTipsSpirit.m_SpiritId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITID_2]);
            Tab_PowerUpTipsSpirit.m_SpiritId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITID_3]);
            Tab_PowerUpTipsSpirit.m_SpiritId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITID_4]);
            Tab_PowerUpTipsSpirit.m_SpiritId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITID_5]);
            Tab_PowerUpTipsSpirit.m_SpiritId[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITID_6]);

            // Each key maps to a list, so duplicate keys collect all their rows in reading order.
            if (_hash.ContainsKey(skey))
            {
                List<object> objs = _hash[skey];
                objs.Add(Tab_PowerUpTipsSpirit);
            }
            else
            {
                List<object> objs = new List<object>();
                objs.Add(Tab_PowerUpTipsSpirit);
                _hash.Add(skey, objs);
            }
        }

        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SPIRITID_1 = 2,
            ID_SPIRITID_2 = 3,
            ID_SPIRITID_3 = 4,
            ID_SPIRITID_4 = 5,
            ID_SPIRITID_5 = 6,
            ID_SPIRITID_6 = 7,
            MAX_RECORD = 8
        };

    }
}
