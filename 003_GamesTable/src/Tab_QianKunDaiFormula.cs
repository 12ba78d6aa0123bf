/*
 * Maps each row of the QianKunDaiFormula table file into a read-only record holding a formula
 * type, product, money cost, level requirement, a static count and six paired material slots.
 * LoadTable hands the static SerializableTable method to TableManager.ReaderPList as the row
 * callback, along with the file path and the caller's dictionary. Each call of SerializableTable
 * checks the row width, converts fixed columns into a new instance and appends that instance to
 * the list stored under the key it is given. Within this class the private fields are written only
 * inside SerializableTable, so callers read a finished record through getters.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
#region 数据结构
    [Serializable]
    public class Tab_QianKunDaiFormula
    {
        // 数据文件名
        const string TAB_FILE_DATA = "Table/QianKunDaiFormula.txt";
        /// <summary>
        /// Column index of each value within one row's string array. Column 1 has no entry and is
        /// never read, yet MAX_RECORD still counts it, so a row must have 22 fields (indices 0 to
        /// 21).
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_FORMULATYPE = 2,
            ID_ISSTATIC = 3,
            ID_PRODUCTID = 4,
            ID_STATICCOUNT = 5,
            ID_MONEYTYPE = 6,
            ID_MONEY = 7,
            ID_LEVELREQ = 8,
            /// <summary>
            /// Material columns alternate group then count: slot n (1 to 6) takes its group from
            /// column 7 + 2n and its count from column 8 + 2n. For example, slot 3 uses columns 13
            /// and 14.
            /// </summary>
            ID_STUFFGROUP1 = 9,
            ID_STUFFCOUNT1 = 10,
            ID_STUFFGROUP2 = 11,
            ID_STUFFCOUNT2 = 12,
            ID_STUFFGROUP3 = 13,
            ID_STUFFCOUNT3 = 14,
            ID_STUFFGROUP4 = 15,
            ID_STUFFCOUNT4 = 16,
            ID_STUFFGROUP5 = 17,
            ID_STUFFCOUNT5 = 18,
            ID_STUFFGROUP6 = 19,
            ID_STUFFCOUNT6 = 20,
            ID_SECPASSWORDID = 21,
            MAX_RECORD = 22,
        }
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        /// <summary>
        /// Length of both m_StuffGroup and m_StuffCount, and the value both count getters report.
        /// SerializableTable fills exactly six slots, so changing this needs matching enum columns
        /// and assignments.
        /// </summary>
        public const int STUFFGROUP_SIZE = 6;
        private int m_FormulaType;
        private int m_Id;
        private int m_IsStatic;
        private int m_LevelReq;
        private int m_Money;
        private int m_MoneyType;
        private int m_ProductId;
        private int m_SecPasswordId;
        private int m_StaticCount;
        /// <summary>
        /// Element i holds the count read from column ID_STUFFCOUNT(i+1). The field initializer
        /// allocates the array per instance, so each record owns its own slots.
        /// </summary>
        private int[] m_StuffCount = new int[STUFFGROUP_SIZE];

        private int[] m_StuffGroup = new int[STUFFGROUP_SIZE];

        public Tab_QianKunDaiFormula()
        {
        }
        public int FormulaType
        {
            get
            {
                return m_FormulaType;
            }
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public int IsStatic
        {
            get
            {
                return m_IsStatic;
            }
        }
        public int LevelReq
        {
            get
            {
                return m_LevelReq;
            }
        }
        public int Money
        {
            get
            {
                return m_Money;
            }
        }
        public int MoneyType
        {
            get
            {
                return m_MoneyType;
            }
        }
        public int ProductId
        {
            get
            {
                return m_ProductId;
            }
        }
        public int SecPasswordId
        {
            get
            {
                return m_SecPasswordId;
            }
        }
        public int StaticCount
        {
            get
            {
                return m_StaticCount;
            }
        }
        public int getStuffCountCount()
        { 
            return STUFFGROUP_SIZE;
        }
        /// <summary>
        /// An index below 0 or above 5 returns -1 without touching the array. That is the same
        /// value a row that stored -1 would return.
        /// </summary>
        public int GetStuffCountbyIndex(int idx)
        { 
            if(idx >= 0 && idx < STUFFGROUP_SIZE) 
            { 
                return m_StuffCount[idx];
            }
            return -1;
        }
        public int getStuffGroupCount()
        { 
            return STUFFGROUP_SIZE;
        }
        /// <summary>
        /// Uses the same bounds rule as GetStuffCountbyIndex, and index i pairs with
        /// GetStuffCountbyIndex(i). For example, index 0 gives the group from column 9, whose count
        /// came from column 10.
        /// </summary>
        public int GetStuffGroupbyIndex(int idx)
        { 
            if(idx >= 0 && idx < STUFFGROUP_SIZE) 
            { 
                return m_StuffGroup[idx];
            }
            return -1;
        }

        /// <summary>
        /// Either returns true or throws a TableException naming the file when ReaderPList reports
        /// failure, so callers never receive false.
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
        /// valuesList is one row's fields, skey is the key supplied for that row, and _hash is the
        /// dictionary given to LoadTable. A row with any field count other than 22 throws before an
        /// instance is built.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]{GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length});
            }
            Tab_QianKunDaiFormula instance = new Tab_QianKunDaiFormula();
            // Assignments follow field-name order rather than column order. Each one reads a fixed
            // index, so their order does not affect the result.
            instance.m_FormulaType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORMULATYPE]);
            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            instance.m_IsStatic = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSTATIC]);
            instance.m_LevelReq = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELREQ]);
            instance.m_Money = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEY]);
            instance.m_MoneyType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE]);
            instance.m_ProductId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRODUCTID]);
            instance.m_SecPasswordId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SECPASSWORDID]);
            instance.m_StaticCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STATICCOUNT]);
            instance.m_StuffCount[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFCOUNT1]);
            instance.m_StuffCount[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFCOUNT2]);
            instance.m_StuffCount[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFCOUNT3]);
            instance.m_StuffCount[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFCOUNT4]);
            instance.m_StuffCount[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFCOUNT5]);
            instance.m_StuffCount[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFCOUNT6]);
            instance.m_StuffGroup[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFGROUP1]);
            instance.m_StuffGroup[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFGROUP2]);
            instance.m_StuffGroup[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFGROUP3]);
            instance.m_StuffGroup[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFGROUP4]);
            instance.m_StuffGroup[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFGROUP5]);
            instance.m_StuffGroup[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFGROUP6]);
            // Rows sharing a key are kept, not overwritten: a second row with the same skey is
            // appended after the first in the same list.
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
