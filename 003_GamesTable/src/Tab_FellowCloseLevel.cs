/*
 * Turns each row of the fellow close-level text table into a read-only record of an integer id, an
 * integer value and two float factors. LoadTable hands the file path and SerializableTable to
 * TableManager.ReaderPList, which calls SerializableTable for each row with that row's split
 * columns and a key. The parsed record is appended to the list stored under that key in the
 * caller's dictionary. Fields are assigned only during that parse and are exposed through getters.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FellowCloseLevel
    {
        private const string TAB_FILE_DATA = "Table/FellowCloseLevel.txt";

        /// <summary>
        /// Column positions within a row. Column 1 is not read, yet it counts toward MAX_RECORD, so
        /// a valid row has exactly five columns (indexes 0 to 4).
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_VALUE = 2,
            ID_SKILLRATE = 3,
            ID_COMBATFACTOR = 4,
            MAX_RECORD = 5,
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A false result from the reader is turned into an exception, so this method either
            // returns true or throws and never returns false.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(String[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FellowCloseLevel Tab_FellowCloseLevel_ = new Tab_FellowCloseLevel();
            Tab_FellowCloseLevel_.m_CombatFactor = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_COMBATFACTOR]);
            Tab_FellowCloseLevel_.m_Id = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_ID]);
            Tab_FellowCloseLevel_.m_SkillRate = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_SKILLRATE]);
            Tab_FellowCloseLevel_.m_Value = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_VALUE]);

            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(Tab_FellowCloseLevel_);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(Tab_FellowCloseLevel_);
                _hash.Add(skey, _list);
            }
        }


        private float m_CombatFactor;

        private int m_Id;

        private float m_SkillRate;

        private int m_Value;

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        // Property
        public float CombatFactor
        {
            get { return m_CombatFactor; }
        }

        public int Id
        {
            get { return m_Id; }
        }

        public float SkillRate
        {
            get { return m_SkillRate; }
        }

        public int Value
        {
            get { return m_Value; }
        }

    }
}
