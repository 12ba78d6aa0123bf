using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One row of Table/CommonItem.txt: the common data of one item.
    /// </summary>
    [Serializable]
    public class Tab_CommonItem
    {
        private const string TAB_FILE_DATA = "Table/CommonItem.txt";

        /// <summary>
        /// Column positions in a row. Column 1 is the description column and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_TIPS = 3,
            ID_ATLAS = 4,
            ID_ICON = 5,
            ID_CLASSID = 6,
            ID_SUBCLASSID = 7,
            ID_QUALITY = 8,
            ID_COLOR = 9,
            ID_MINLEVELREQUIRE = 10,
            ID_PROFESSIONREQUIRE = 11,
            ID_SEXREQ = 12,
            ID_BINDTYPE = 13,
            ID_STALLID = 14,
            ID_CANSELL = 15,
            ID_CANTHROW = 16,
            ID_CANSTORAGE = 17,
            ID_SELLMONEYTYPE = 18,
            ID_SELLPRICE = 19,
            ID_EXISTTIME = 20,
            MAX_RECORD = 21,
        }

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        private int m_Id;
        private string m_Name;
        private string m_Tips;
        private string m_Atlas;
        private string m_Icon;
        private int m_ClassID;
        private int m_SubClassID;
        private int m_Quality;
        private int m_Color;
        private int m_MinLevelRequire;
        private int m_ProfessionRequire;
        private int m_SexReq;
        private int m_BindType;
        private int m_StallID;
        private int m_CanSell;
        private int m_CanThrow;
        private int m_CanStorage;
        private int m_SellMoneyType;
        private int m_SellPrice;
        private int m_ExistTime;

        public int Id
        {
            get { return m_Id; }
        }

        public string Name
        {
            get { return m_Name; }
        }

        public string Tips
        {
            get { return m_Tips; }
        }

        /// <summary>
        /// Atlas of the icon sprite.
        /// </summary>
        public string Atlas
        {
            get { return m_Atlas; }
        }

        /// <summary>
        /// Icon sprite name.
        /// </summary>
        public string Icon
        {
            get { return m_Icon; }
        }

        public int ClassID
        {
            get { return m_ClassID; }
        }

        public int SubClassID
        {
            get { return m_SubClassID; }
        }

        public int Quality
        {
            get { return m_Quality; }
        }

        /// <summary>
        /// Colour grade, 1 based.
        /// </summary>
        public int Color
        {
            get { return m_Color; }
        }

        public int MinLevelRequire
        {
            get { return m_MinLevelRequire; }
        }

        /// <summary>
        /// -1 when any profession may use it.
        /// </summary>
        public int ProfessionRequire
        {
            get { return m_ProfessionRequire; }
        }

        public int SexReq
        {
            get { return m_SexReq; }
        }

        /// <summary>
        /// 0 never binds, 1 binds when picked up, 2 binds when equipped.
        /// </summary>
        public int BindType
        {
            get { return m_BindType; }
        }

        /// <summary>
        /// Stall category; negative when it cannot be put on a stall.
        /// </summary>
        public int StallID
        {
            get { return m_StallID; }
        }

        /// <summary>
        /// 1 when it can be sold.
        /// </summary>
        public int CanSell
        {
            get { return m_CanSell; }
        }

        /// <summary>
        /// 1 when it can be thrown away.
        /// </summary>
        public int CanThrow
        {
            get { return m_CanThrow; }
        }

        /// <summary>
        /// 1 when it can be stored.
        /// </summary>
        public int CanStorage
        {
            get { return m_CanStorage; }
        }

        public int SellMoneyType
        {
            get { return m_SellMoneyType; }
        }

        public int SellPrice
        {
            get { return m_SellPrice; }
        }

        /// <summary>
        /// Lifetime after creation; -1 (or 0) for none.
        /// </summary>
        public int ExistTime
        {
            get { return m_ExistTime; }
        }

        /// <summary>
        /// Returns true or throws; a failed read names the file in the TableException.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// A row with another cell count than MAX_RECORD throws before anything is parsed; rows
        /// under one key are kept in file order.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_CommonItem _values = new Tab_CommonItem();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _values.m_Name = valuesList[(int)_ID.ID_NAME];
            _values.m_Tips = valuesList[(int)_ID.ID_TIPS];
            _values.m_Atlas = valuesList[(int)_ID.ID_ATLAS];
            _values.m_Icon = valuesList[(int)_ID.ID_ICON];
            _values.m_ClassID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
            _values.m_SubClassID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUBCLASSID]);
            _values.m_Quality = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_QUALITY]);
            _values.m_Color = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COLOR]);
            _values.m_MinLevelRequire = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVELREQUIRE]);
            _values.m_ProfessionRequire = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PROFESSIONREQUIRE]);
            _values.m_SexReq = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SEXREQ]);
            _values.m_BindType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BINDTYPE]);
            _values.m_StallID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STALLID]);
            _values.m_CanSell = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CANSELL]);
            _values.m_CanThrow = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CANTHROW]);
            _values.m_CanStorage = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CANSTORAGE]);
            _values.m_SellMoneyType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SELLMONEYTYPE]);
            _values.m_SellPrice = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SELLPRICE]);
            _values.m_ExistTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXISTTIME]);

            if (_hash.ContainsKey(skey))
            {
                _hash[skey].Add(_values);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(_values);
                _hash.Add(skey, _list);
            }
        }
    }
}
