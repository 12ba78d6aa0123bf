/*
 * Loads the PowerUpTips_SpiritLNAll table into objects that pair a text field with level and VIP
 * bounds, a target number and four spirit type values. TableManager.ReaderPList drives the load by
 * calling SerializableTable for every row. The callback rejects rows whose width is not 12,
 * converts the integer columns, keeps the text column as read, and appends the object to the list
 * for the row's key. Spirit types are read by index through GetTypeSpiritbyIndex.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsSpiritLNAll
    {
        private const string TAB_FILE_DATA = "Table/PowerUpTips_SpiritLNAll.txt";
        private int m_Id;
        private int m_MaxLevel;
        private int m_MaxVip;
        private int m_MinLevel;
        private int m_MinVip;
        private string m_TargetDec;
        private int m_TargetNum;
        /// <summary>
        /// Four entries, matched by getTypeSpiritCount, the bound in GetTypeSpiritbyIndex and
        /// columns 8 to 11.
        /// </summary>
        private int[] m_TypeSpirit = new int[4];
        public Tab_PowerUpTipsSpiritLNAll()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id { get { return m_Id; } }
        public int MaxLevel { get { return m_MaxLevel; } }
        public int MaxVip { get { return m_MaxVip; } }
        public int MinLevel { get { return m_MinLevel; } }
        public int MinVip { get { return m_MinVip; } }
        public string TargetDec { get { return m_TargetDec; } }
        public int TargetNum { get { return m_TargetNum; } }
        public int getTypeSpiritCount() { return 4; }
        /// <summary>
        /// Index k returns the value from column k+8, so idx 3 gives column 11. An idx of 4, or any
        /// negative idx, returns -1.
        /// </summary>
        public int GetTypeSpiritbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
                return m_TypeSpirit[idx];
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
            // MAX_RECORD 12 covers columns 0 to 11, including column 1, which nothing here reads.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                       GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_PowerUpTipsSpiritLNAll Tab_PowerUpTipsSpiritLNAll = new Tab_PowerUpTipsSpiritLNAll();
            Tab_PowerUpTipsSpiritLNAll.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Tab_PowerUpTipsSpiritLNAll.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
            Tab_PowerUpTipsSpiritLNAll.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
            Tab_PowerUpTipsSpiritLNAll.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
            Tab_PowerUpTipsSpiritLNAll.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);
            // Column 2 is stored exactly as the reader split it; it is the only field that does
            // not pass through ConvertToInt32.
            Tab_PowerUpTipsSpiritLNAll.m_TargetDec = valuesList[(int)_ID.ID_TARGETDEC];
            Tab_PowerUpTipsSpiritLNAll.m_TargetNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETNUM]);
            Tab_PowerUpTipsSpiritLNAll.m_TypeSpirit[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_SPIRIT_1]);
            Tab_PowerUpTipsSpiritLNAll.m_TypeSpirit[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_SPIRIT_2]);
            Tab_PowerUpTipsSpiritLNAll.m_TypeSpirit[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_SPIRIT_3]);
            Tab_PowerUpTipsSpiritLNAll.m_TypeSpirit[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_SPIRIT_4]);

            // Rows with the same key end up in one list in reading order, and a new key gets a
            // fresh one-element list.
            if (_hash.ContainsKey(skey))
            {
                List<object> objs = _hash[skey];
                objs.Add(Tab_PowerUpTipsSpiritLNAll);
            }
            else
            {
                List<object> objs = new List<object>();
                objs.Add(Tab_PowerUpTipsSpiritLNAll);
                _hash.Add(skey, objs);
            }
        }

        /// <summary>
        /// Index 1 has no name, and ID_TARGETDEC comes before the level and VIP columns, so the
        /// file order differs from the order of the assignments above.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_TARGETDEC = 2,
            ID_MINLEVEL = 3,
            ID_MAXLEVEL = 4,
            ID_MINVIP = 5,
            ID_MAXVIP = 6,
            ID_TARGETNUM = 7,
            ID_TYPE_SPIRIT_1 = 8,
            ID_TYPE_SPIRIT_2 = 9,
            ID_TYPE_SPIRIT_3 = 10,
            ID_TYPE_SPIRIT_4 = 11,
            MAX_RECORD = 12
        };

    }
}
