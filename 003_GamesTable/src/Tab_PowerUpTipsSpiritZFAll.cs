/*
 * Loads the PowerUpTips_SpiritZFAll table into objects that hold level and VIP bounds, a text
 * field, a per-type combat value range, a target combat value and four spirit type values.
 * TableManager.ReaderPList reads the file and calls SerializableTable for each row, passing the
 * row's values and key. The callback checks that there are 14 values, fills every field from its
 * _ID column, and appends the object to the key's list in the shared dictionary. The loaded
 * objects expose values only through getters and GetTypeSpiritbyIndex.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsSpiritZFAll
    {
        private const string TAB_FILE_DATA = "Table/PowerUpTips_SpiritZFAll.txt";
        private int m_Id;
        private int m_MaxLevel;
        private int m_MaxVip;
        private int m_MinLevel;
        private int m_MinVip;
        private int m_TargetCombatValue;
        private string m_TargetDec;
        /// <summary>
        /// TypeCombatValueMax and TypeCombatValueMin come from columns 8 and 7, and nothing here
        /// checks that the minimum is not larger than the maximum.
        /// </summary>
        private int m_TypeCombatValueMax;
        private int m_TypeCombatValueMin;
        /// <summary>
        /// The length 4 is tied to getTypeSpiritCount, the bound in GetTypeSpiritbyIndex and
        /// columns 10 to 13.
        /// </summary>
        private int[] m_TypeSpirit = new int[4];
        public Tab_PowerUpTipsSpiritZFAll()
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
        public int getTypeSpiritCount() { return 4; }
        /// <summary>
        /// Index k returns what column k+10 held: idx 0 gives column 10 and idx 3 gives column 13.
        /// An idx of 4 returns -1.
        /// </summary>
        public int GetTypeSpiritbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
                return m_TypeSpirit[idx];
            return (int)_ID.INVLAID_INDEX;
        }

        /// <summary>
        /// If ReaderPList fails, this throws a TableException with the file path, so the method
        /// only ever returns true.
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
            // For example, a row of 13 values throws with CodeSize 14 and DataSize 13.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                       GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_PowerUpTipsSpiritZFAll Tab_PowerUpTipsSpiritZFAll = new Tab_PowerUpTipsSpiritZFAll();
            Tab_PowerUpTipsSpiritZFAll.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Tab_PowerUpTipsSpiritZFAll.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
            Tab_PowerUpTipsSpiritZFAll.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
            Tab_PowerUpTipsSpiritZFAll.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
            Tab_PowerUpTipsSpiritZFAll.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);
            Tab_PowerUpTipsSpiritZFAll.m_TargetCombatValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETCOMBATVALUE]);
            // Column 2 is kept as a string; it is the only field not passed through
            // ConvertToInt32.
            Tab_PowerUpTipsSpiritZFAll.m_TargetDec = valuesList[(int)_ID.ID_TARGETDEC];
            Tab_PowerUpTipsSpiritZFAll.m_TypeCombatValueMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_COMBATVALUE_MAX]);
            Tab_PowerUpTipsSpiritZFAll.m_TypeCombatValueMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_COMBATVALUE_MIN]);
            Tab_PowerUpTipsSpiritZFAll.m_TypeSpirit[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_SPIRIT_1]);
            Tab_PowerUpTipsSpiritZFAll.m_TypeSpirit[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_SPIRIT_2]);
            Tab_PowerUpTipsSpiritZFAll.m_TypeSpirit[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_SPIRIT_3]);
            Tab_PowerUpTipsSpiritZFAll.m_TypeSpirit[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_SPIRIT_4]);

            // A key seen before gets this object appended to its list, and a new key starts a
            // one-element list.
            if (_hash.ContainsKey(skey))
            {
                List<object> objs = _hash[skey];
                objs.Add(Tab_PowerUpTipsSpiritZFAll);
            }
            else
            {
                List<object> objs = new List<object>();
                objs.Add(Tab_PowerUpTipsSpiritZFAll);
                _hash.Add(skey, objs);
            }
        }

        /// <summary>
        /// Column 1 is skipped. The enum lists columns in file order, which is not the order of the
        /// assignments above.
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
            ID_TYPE_SPIRIT_1 = 10,
            ID_TYPE_SPIRIT_2 = 11,
            ID_TYPE_SPIRIT_3 = 12,
            ID_TYPE_SPIRIT_4 = 13,
            MAX_RECORD = 14
        };

    }
}
