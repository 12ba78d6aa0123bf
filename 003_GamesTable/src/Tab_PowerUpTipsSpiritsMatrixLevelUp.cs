/*
 * Loads the PowerUpTips_SpiritsMatrixLevelUp table into objects with level and VIP bounds, a text
 * field, a per-type combat value range, a target combat value and five type level values.
 * LoadTable gives TableManager.ReaderPList the file path and SerializableTable, which is called
 * once for each row. SerializableTable requires 15 values, converts each integer column found
 * through _ID, stores column 2 as a raw string, and appends the object to the list for the row's
 * key. Callers read type levels one at a time by zero-based index.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsSpiritsMatrixLevelUp
    {
        /// <summary>
        /// Columns 0 to 9 have the same layout as the SpiritZFAll table; after them come five
        /// TYPE_LEVEL columns in place of four spirit columns.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/PowerUpTips_SpiritsMatrixLevelUp.txt";
        private int m_Id;
        private int m_MaxLevel;
        private int m_MaxVip;
        private int m_MinLevel;
        private int m_MinVip;
        private int m_TargetCombatValue;
        private string m_TargetDec;
        private int m_TypeCombatValueMax;
        private int m_TypeCombatValueMin;
        /// <summary>
        /// Five entries. getTypeLevelCount, the bound in GetTypeLevelbyIndex and columns 10 to 14
        /// all assume this length.
        /// </summary>
        private int[] m_TypeLevel = new int[5];
        public Tab_PowerUpTipsSpiritsMatrixLevelUp()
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
        public int TargetCombatValue { get { return m_TargetCombatValue; } }
        public string TargetDec { get { return m_TargetDec; } }
        public int TypeCombatValueMax { get { return m_TypeCombatValueMax; } }
        public int TypeCombatValueMin { get { return m_TypeCombatValueMin; } }
        public int getTypeLevelCount() { return 5; }
        /// <summary>
        /// Index k maps to column k+10, so idx 4 returns the value read from column 14. An idx of 5
        /// or -1 returns -1 instead of throwing.
        /// </summary>
        public int GetTypeLevelbyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
                return m_TypeLevel[idx];
            return (int)_ID.INVLAID_INDEX;
        }

        /// <summary>
        /// Throws a TableException when ReaderPList reports failure, so true is the only result a
        /// caller sees.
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
            // Exactly 15 values are needed: columns 0 to 14, including the unread column 1. For
            // example, a 14-value row throws with CodeSize 15 and DataSize 14.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                       GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_PowerUpTipsSpiritsMatrixLevelUp Tab_PowerUpTipsSpiritsMatrixLevelUp = new Tab_PowerUpTipsSpiritsMatrixLevelUp();
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_TargetCombatValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETCOMBATVALUE]);
            // This is the only column kept as text instead of being converted with ConvertToInt32.
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_TargetDec = valuesList[(int)_ID.ID_TARGETDEC];
            // Column 8 fills the maximum and column 7 the minimum, and no check ties the two
            // together.
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_TypeCombatValueMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_COMBATVALUE_MAX]);
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_TypeCombatValueMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_COMBATVALUE_MIN]);
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_TypeLevel[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_LEVEL_1]);
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_TypeLevel[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_LEVEL_2]);
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_TypeLevel[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_LEVEL_3]);
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_TypeLevel[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_LEVEL_4]);
            Tab_PowerUpTipsSpiritsMatrixLevelUp.m_TypeLevel[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_LEVEL_5]);

            // Duplicate keys accumulate their objects in one list, in reading order.
            if (_hash.ContainsKey(skey))
            {
                List<object> objs = _hash[skey];
                objs.Add(Tab_PowerUpTipsSpiritsMatrixLevelUp);
            }
            else
            {
                List<object> objs = new List<object>();
                objs.Add(Tab_PowerUpTipsSpiritsMatrixLevelUp);
                _hash.Add(skey, objs);
            }
        }

        /// <summary>
        /// MAX_RECORD must stay one above ID_TYPE_LEVEL_5. Adding a level column needs a new entry
        /// here, a larger MAX_RECORD, a longer array and new bounds in the getters.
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
            ID_TYPE_COMBATVALUE_MIN = 7,
            ID_TYPE_COMBATVALUE_MAX = 8,
            ID_TARGETCOMBATVALUE = 9,
            ID_TYPE_LEVEL_1 = 10,
            ID_TYPE_LEVEL_2 = 11,
            ID_TYPE_LEVEL_3 = 12,
            ID_TYPE_LEVEL_4 = 13,
            ID_TYPE_LEVEL_5 = 14,
            MAX_RECORD = 15
        };

    }
}
