/*
 * Loads each row of the PowerUpTips_Psychic table into a Tab_PowerUpTipsPsychic object that holds
 * twelve integers: an id, level, VIP and combat-value bounds, a target combat value and four
 * display values. LoadTable passes the file path and SerializableTable to
 * TableManager.ReaderPList. The reader then calls SerializableTable back once per row, with that
 * row's split values and a key. SerializableTable checks the column count against the _ID enum,
 * converts each column by its enum index, and appends the object to the list stored under that key
 * in the shared dictionary. Once loaded, values can only be read through the getters.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsPsychic
    {
        /// <summary>
        /// GetInstanceFile returns this path both for loading and for error messages; TableManager
        /// decides how it is resolved.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/PowerUpTips_Psychic.txt";
        private int m_GuiWangDisplay;
        private int m_HeHuanDisplay;
        private int m_Id;
        private int m_MaxCombatValue;
        private int m_MaxLevel;
        private int m_MaxVip;
        private int m_MinCombatValue;
        private int m_MinLevel;
        private int m_MinVip;
        private int m_QingYunDisplay;
        private int m_TargetCombatValue;
        private int m_TianYinDisplay;
        public Tab_PowerUpTipsPsychic()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int GuiWangDisplay { get { return m_GuiWangDisplay; } }
        public int HeHuanDisplay { get { return m_HeHuanDisplay; } }
        public int Id { get { return m_Id; } }
        public int MaxCombatValue { get { return m_MaxCombatValue; } }
        public int MaxLevel { get { return m_MaxLevel; } }
        public int MaxVip { get { return m_MaxVip; } }
        public int MinCombatValue { get { return m_MinCombatValue; } }
        public int MinLevel { get { return m_MinLevel; } }
        public int MinVip { get { return m_MinVip; } }
        public int QingYunDisplay { get { return m_QingYunDisplay; } }
        public int TargetCombatValue { get { return m_TargetCombatValue; } }
        public int TianYinDisplay { get { return m_TianYinDisplay; } }
        /// <summary>
        /// A false result from ReaderPList becomes a TableException, so callers only ever see true.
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
            // The row must have exactly MAX_RECORD (13) values, a count that includes column 1,
            // which no field reads. For example, a 12-value row throws with CodeSize 13 and
            // DataSize 12.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                       GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_PowerUpTipsPsychic Tab_PowerUpTipsPsychic = new Tab_PowerUpTipsPsychic();
            // Fields are filled in name order, not column order. Each one reads by its own _ID
            // index, so the order of these lines does not matter. Min and Max bounds are stored as
            // read, and nothing checks that Min is not above Max.
            Tab_PowerUpTipsPsychic.m_GuiWangDisplay = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GUIWANGDISPLAY]);
            Tab_PowerUpTipsPsychic.m_HeHuanDisplay = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEHUANDISPLAY]);
            Tab_PowerUpTipsPsychic.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Tab_PowerUpTipsPsychic.m_MaxCombatValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXCOMBATVALUE]);
            Tab_PowerUpTipsPsychic.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
            Tab_PowerUpTipsPsychic.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
            Tab_PowerUpTipsPsychic.m_MinCombatValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINCOMBATVALUE]);
            Tab_PowerUpTipsPsychic.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
            Tab_PowerUpTipsPsychic.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);
            Tab_PowerUpTipsPsychic.m_QingYunDisplay = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_QINGYUNDISPLAY]);
            Tab_PowerUpTipsPsychic.m_TargetCombatValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETCOMBATVALUE]);
            Tab_PowerUpTipsPsychic.m_TianYinDisplay = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TIANYINDISPLAY]);

            // Rows that share a key accumulate in one list, in the order the reader delivers them,
            // so one key can map to several objects. The key comes from the reader, not from
            // valuesList.
            if (_hash.ContainsKey(skey))
            {
                List<object> objs = _hash[skey];
                objs.Add(Tab_PowerUpTipsPsychic);
            }
            else
            {
                List<object> objs = new List<object>();
                objs.Add(Tab_PowerUpTipsPsychic);
                _hash.Add(skey, objs);
            }
        }

        /// <summary>
        /// Maps each field to its column. Index 1 has no entry, and MAX_RECORD must stay one past
        /// the highest index, so adding a column means updating both.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_MINLEVEL = 2,
            ID_MAXLEVEL = 3,
            ID_MINVIP = 4,
            ID_MAXVIP = 5,
            ID_MINCOMBATVALUE = 6,
            ID_MAXCOMBATVALUE = 7,
            ID_TARGETCOMBATVALUE = 8,
            ID_QINGYUNDISPLAY = 9,
            ID_TIANYINDISPLAY = 10,
            ID_GUIWANGDISPLAY = 11,
            ID_HEHUANDISPLAY = 12,
            MAX_RECORD = 13
        };

    }
}
