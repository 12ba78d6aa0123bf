/*
 * Loads the PowerUpTips_RecommendCombat table; each row gives an id, a minimum and maximum level,
 * a minimum and maximum VIP value, and one combat value. TableManager.ReaderPList reads the file
 * and calls SerializableTable once per row. That method checks the width, converts every column to
 * an int, and files the object under the row's key in the shared dictionary.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsRecommendCombat
    {
        private const string TAB_FILE_DATA = "Table/PowerUpTips_RecommendCombat.txt";
        private int m_CombatValue;
        private int m_Id;
        private int m_MaxLevel;
        private int m_MaxVip;
        private int m_MinLevel;
        private int m_MinVip;
        public Tab_PowerUpTipsRecommendCombat()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int CombatValue { get { return m_CombatValue; } }
        public int Id { get { return m_Id; } }
        public int MaxLevel { get { return m_MaxLevel; } }
        public int MaxVip { get { return m_MaxVip; } }
        public int MinLevel { get { return m_MinLevel; } }
        public int MinVip { get { return m_MinVip; } }
        /// <summary>
        /// Any failure reported by ReaderPList becomes a TableException naming the file, so true is
        /// the only value callers receive.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey,
                                                       Dictionary<int, List<object>> _hash)
        {
            // A row must carry exactly 7 values: columns 0 and 2 through 6, plus the unread column
            // 1. Any other width throws, with both counts in the message.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                       GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_PowerUpTipsRecommendCombat Tab_PowerUpTipsRecommendCombat = new Tab_PowerUpTipsRecommendCombat();
            Tab_PowerUpTipsRecommendCombat.m_CombatValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMBATVALUE]);
            Tab_PowerUpTipsRecommendCombat.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Tab_PowerUpTipsRecommendCombat.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
            Tab_PowerUpTipsRecommendCombat.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
            Tab_PowerUpTipsRecommendCombat.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
            Tab_PowerUpTipsRecommendCombat.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);

            // A repeated key adds to the existing list, where calling Dictionary.Add with that key
            // would throw.
            if (_hash.ContainsKey(skey))
            {
                List<object> objs = _hash[skey];
                objs.Add(Tab_PowerUpTipsRecommendCombat);
            }
            else
            {
                List<object> objs = new List<object>();
                objs.Add(Tab_PowerUpTipsRecommendCombat);
                _hash.Add(skey, objs);
            }
        }

        /// <summary>
        /// Column 1 has no entry here, so changing the file layout means shifting these indexes and
        /// MAX_RECORD together.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_MINLEVEL = 2,
            ID_MAXLEVEL = 3,
            ID_MINVIP = 4,
            ID_MAXVIP = 5,
            ID_COMBATVALUE = 6,
            MAX_RECORD = 7
        };

    }
}
