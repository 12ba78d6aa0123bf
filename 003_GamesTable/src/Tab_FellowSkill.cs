/*
 * Loads the fellow skill table, where each 31-column row becomes a read-only record. It holds
 * integer ids, level, item and colour fields, a float combat factor, eight float parameters in A
 * and B sets, and twelve integer priorities held in an array. LoadTable registers
 * SerializableTable as the per-row callback of TableManager.ReaderPList, and each parsed record is
 * appended to the list under its row key in the caller's dictionary. Priorities are read with a
 * loop over consecutive columns and read back by index through GetPrioritybyIndex, which uses the
 * same count of twelve.
 */
using System;
using System.Collections.Generic;
// 附庸技能表

namespace Games.Table
{
    [Serializable]
    public class Tab_FellowSkill
    {
        private const string TAB_FILE_DATA = "Table/FellowSkill.txt";

        /// <summary>
        /// Column map for one row. Column 1 is skipped, the twelve priorities occupy the contiguous
        /// columns 11 to 22, and the eight parameters follow in 23 to 30, giving exactly 31
        /// columns.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_BASEID = 2,
            ID_TYPE = 3,
            ID_LEVEL = 4,
            ID_SPECIAL = 5,
            ID_REPLACEWEIGHT = 6,
            ID_ITEMID = 7,
            ID_ITEMNUM = 8,
            ID_COLOR = 9,
            ID_COMBATFACTOR = 10,
			ID_PRIORITY1 = 11,
			ID_PRIORITY2 = 12,
			ID_PRIORITY3 = 13,
			ID_PRIORITY4 = 14,
			ID_PRIORITY5 = 15,
			ID_PRIORITY6 = 16,
			ID_PRIORITY7 = 17,
			ID_PRIORITY8 = 18,
			ID_PRIORITY9 = 19,
			ID_PRIORITY10 = 20,
			ID_PRIORITY11 = 21,
			ID_PRIORITY12 = 22,
            ID_DOUZHIPARAMA = 23,
            ID_JIANTIPARAMA = 24,
            ID_ZHONGXINPARAMA = 25,
            ID_LINGDONGPARAMA = 26,
            ID_DOUZHIPARAMB = 27,
            ID_JIANTIPARAMB = 28,
            ID_ZHONGXINPARAMB = 29,
            ID_LINGDONGPARAMB = 30,
            MAX_RECORD = 31,
        }

        /// <summary>
        /// Returns true on success and throws otherwise; it never returns false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(String[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // This check guards every index used below, including the priority loop, so a row
            // missing columns fails here with a message naming the file and both counts.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FellowSkill Tab_FellowSkill_ = new Tab_FellowSkill();
            // Fields are assigned in name order rather than column order. Each one reads its own
            // column through the _ID map, so the sequence does not matter.
            Tab_FellowSkill_.m_BaseId = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_BASEID]);
            Tab_FellowSkill_.m_Color = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_COLOR]);
            Tab_FellowSkill_.m_CombatFactor = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_COMBATFACTOR]);
            Tab_FellowSkill_.m_DouzhiParamA = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_DOUZHIPARAMA]);
            Tab_FellowSkill_.m_DouzhiParamB = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_DOUZHIPARAMB]);
            Tab_FellowSkill_.m_Id = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_ID]);
            Tab_FellowSkill_.m_ItemId = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_ITEMID]);
            Tab_FellowSkill_.m_ItemNum = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_ITEMNUM]);
            Tab_FellowSkill_.m_JiantiParamA = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_JIANTIPARAMA]);
            Tab_FellowSkill_.m_JiantiParamB = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_JIANTIPARAMB]);
            Tab_FellowSkill_.m_Level = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_LEVEL]);
            Tab_FellowSkill_.m_LingdongParamA = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_LINGDONGPARAMA]);
            Tab_FellowSkill_.m_LingdongParamB = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_LINGDONGPARAMB]);
			// Copies columns 11 through 22 into array slots 0 through 11 by subtracting the first
			// priority column; for example, column 14 (ID_PRIORITY4) lands in slot 3. The literal
			// 12 here must match both the array length and _PRIORITY_COUNT_.
			for (int i = (int)_ID.ID_PRIORITY1; i < (int)_ID.ID_PRIORITY1 + 12; i++) {
				Tab_FellowSkill_.m_Priority[i - (int)_ID.ID_PRIORITY1] = TableManager.ConvertToInt32((string)valuesList[i]);
			}
            Tab_FellowSkill_.m_ReplaceWeight = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_REPLACEWEIGHT]);
            Tab_FellowSkill_.m_Special = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_SPECIAL]);
            Tab_FellowSkill_.m_Type = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_TYPE]);
            Tab_FellowSkill_.m_ZhongxinParamA = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_ZHONGXINPARAMA]);
            Tab_FellowSkill_.m_ZhongxinParamB = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_ZHONGXINPARAMB]);

            // Rows sharing a key are appended to one list in the order they arrive.
            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(Tab_FellowSkill_);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(Tab_FellowSkill_);
                _hash.Add(skey, _list);
            }
        }




		/// <summary>
		/// This is the bound used by getPriorityCount and GetPrioritybyIndex. It has to equal both
		/// the m_Priority length and the number of priority columns parsed.
		/// </summary>
		static readonly int _PRIORITY_COUNT_ = 12;
        private int m_BaseId;

        private int m_Color;

        private float m_CombatFactor;

        private float m_DouzhiParamA;

        private float m_DouzhiParamB;

        private int m_Id;

        private int m_ItemId;

        private int m_ItemNum;

        private float m_JiantiParamA;

        private float m_JiantiParamB;

        private int m_Level;

        private float m_LingdongParamA;

        private float m_LingdongParamB;

		/// <summary>
		/// The field initializer allocates this array for each instance, before SerializableTable
		/// fills it.
		/// </summary>
		private int[] m_Priority = new int[12];

        private int m_ReplaceWeight;

        private int m_Special;

        private int m_Type;

        private float m_ZhongxinParamA;

        private float m_ZhongxinParamB;

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        // Property
        public int BaseId
        {
            get { return m_BaseId; }
        }

        public int Color
        {
            get { return m_Color; }
        }

        public float CombatFactor
        {
            get { return m_CombatFactor; }
        }

        public float DouzhiParamA
        {
            get { return m_DouzhiParamA; }
        }

        public float DouzhiParamB
        {
            get { return m_DouzhiParamB; }
        }

        public int Id
        {
            get { return m_Id; }
        }

        public int ItemId
        {
            get { return m_ItemId; }
        }

        public int ItemNum
        {
            get { return m_ItemNum; }
        }

        public float JiantiParamA
        {
            get { return m_JiantiParamA; }
        }

        public float JiantiParamB
        {
            get { return m_JiantiParamB; }
        }

        public int Level
        {
            get { return m_Level; }
        }

        public float LingdongParamA
        {
            get { return m_LingdongParamA; }
        }

        public float LingdongParamB
        {
            get { return m_LingdongParamB; }
        }
        public int getPriorityCount() { return _PRIORITY_COUNT_; }
        /// <summary>
        /// Returns the priority at a zero-based slot, or -1 for an index outside 0 to 11. A stored
        /// value of -1 comes back the same way, so the result alone does not show whether the index
        /// was out of range.
        /// </summary>
        public int GetPrioritybyIndex(int idx) 
        {
            if (idx >= 0 && idx < _PRIORITY_COUNT_)
            {
                return m_Priority[idx];
            }
            else
            {
                return -1;
            }
        }

        public int ReplaceWeight
        {
            get { return m_ReplaceWeight; }
        }

        public int Special
        {
            get { return m_Special; }
        }

        public int Type
        {
            get { return m_Type; }
        }

        public float ZhongxinParamA
        {
            get { return m_ZhongxinParamA; }
        }

        public float ZhongxinParamB
        {
            get { return m_ZhongxinParamB; }
        }
    }
}
