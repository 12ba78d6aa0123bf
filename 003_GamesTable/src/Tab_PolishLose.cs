/*
 * Defines the in-memory form of one row of the PolishLose text table and how rows are parsed into
 * it. `LoadTable` passes the file path and `SerializableTable` to `TableManager.ReaderPList`,
 * which fills a caller-owned dictionary. `SerializableTable` checks that a split row has exactly
 * 54 values and converts 53 of them into ints. That gives `Id` plus four groups of thirteen Lose
 * values named Putong, SanXian, ZhenXian and ShenMo. It then appends the instance to the list kept
 * under the given key. Afterwards each value is read through its own read-only property.
 */
using System;
using System.IO;
using UnityEngine;
using Games.Table;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// Each instance is one parsed row. Its 53 int fields are written only in `SerializableTable`,
    /// and no member of this class changes them later.
    /// </summary>
    [Serializable]
    public class Tab_PolishLose
    {
        /// <summary>
        /// Member values are zero-based column positions in a row's split values. `MAX_RECORD` is
        /// the exact number of values a row must have. Fields are matched to columns by these
        /// names, not by declaration order.
        /// </summary>
        enum _ID
        {
            /// <summary>
            /// The value -1 only sets the next implicit member, `ID_ID`, to 0. No code in this
            /// class reads it.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID,
            /// <summary>
            /// The explicit 2 leaves column 1 unread by any field while still counting it toward
            /// `MAX_RECORD`. The Putong group then runs from column 2 (suffix 1) to column 14
            /// (suffix 246), in the suffix order 1, 15, 40, 70, 100, 130, 150, 171, 191, 211, 226,
            /// 236, 246.
            /// </summary>
            ID_PUTONG1LOSE = 2,
            ID_PUTONG15LOSE,
            ID_PUTONG40LOSE,
            ID_PUTONG70LOSE,
            ID_PUTONG100LOSE,
            ID_PUTONG130LOSE,
            ID_PUTONG150LOSE,
            ID_PUTONG171LOSE,
            ID_PUTONG191LOSE,
            ID_PUTONG211LOSE,
            ID_PUTONG226LOSE,
            ID_PUTONG236LOSE,
            ID_PUTONG246LOSE,
            /// <summary>
            /// The SanXian group follows directly, at columns 15 through 27, with the same thirteen
            /// suffixes in the same order. For example, SanXian100 is column 19.
            /// </summary>
            ID_SANXIAN1LOSE,
            ID_SANXIAN15LOSE,
            ID_SANXIAN40LOSE,
            ID_SANXIAN70LOSE,
            ID_SANXIAN100LOSE,
            ID_SANXIAN130LOSE,
            ID_SANXIAN150LOSE,
            ID_SANXIAN171LOSE,
            ID_SANXIAN191LOSE,
            ID_SANXIAN211LOSE,
            ID_SANXIAN226LOSE,
            ID_SANXIAN236LOSE,
            ID_SANXIAN246LOSE,
            /// <summary>
            /// The ZhenXian group occupies columns 28 through 40. In the file it comes before
            /// ShenMo, even though the field and property declarations list ShenMo first.
            /// </summary>
            ID_ZHENXIAN1LOSE,
            ID_ZHENXIAN15LOSE,
            ID_ZHENXIAN40LOSE,
            ID_ZHENXIAN70LOSE,
            ID_ZHENXIAN100LOSE,
            ID_ZHENXIAN130LOSE,
            ID_ZHENXIAN150LOSE,
            ID_ZHENXIAN171LOSE,
            ID_ZHENXIAN191LOSE,
            ID_ZHENXIAN211LOSE,
            ID_ZHENXIAN226LOSE,
            ID_ZHENXIAN236LOSE,
            ID_ZHENXIAN246LOSE,
            /// <summary>
            /// The ShenMo group occupies columns 41 through 53. For example, ShenMo246 is column
            /// 53, the last data column.
            /// </summary>
            ID_SHENMO1LOSE,
            ID_SHENMO15LOSE,
            ID_SHENMO40LOSE,
            ID_SHENMO70LOSE,
            ID_SHENMO100LOSE,
            ID_SHENMO130LOSE,
            ID_SHENMO150LOSE,
            ID_SHENMO171LOSE,
            ID_SHENMO191LOSE,
            ID_SHENMO211LOSE,
            ID_SHENMO226LOSE,
            ID_SHENMO236LOSE,
            ID_SHENMO246LOSE,
            /// <summary>
            /// Equals 54: column 0, the unread column 1, and four groups of 13. Adding a column
            /// means adding a member before this one; otherwise the count check rejects the new
            /// file's rows.
            /// </summary>
            MAX_RECORD,
        }

        // 表格的ID
        int m_Id;
        // 普通100Lose
        int m_Putong100Lose;
        // 普通130Lose
        int m_Putong130Lose;
        // 普通150Lose
        int m_Putong150Lose;
        // 普通15Lose
        int m_Putong15Lose;
        // 普通171Lose
        int m_Putong171Lose;
        // 普通191Lose
        int m_Putong191Lose;
        // 普通1Lose
        int m_Putong1Lose;
        // 普通211Lose
        int m_Putong211Lose;
        // 普通226Lose
        int m_Putong226Lose;
        // 普通236Lose
        int m_Putong236Lose;
        // 普通246Lose
        int m_Putong246Lose;
        // 普通40Lose
        int m_Putong40Lose;
        // 普通70Lose
        int m_Putong70Lose;
        // 三洗练100Lose
        int m_SanXian100Lose;
        // 三洗练130Lose
        int m_SanXian130Lose;
        // 三洗练150Lose
        int m_SanXian150Lose;
        // 三洗练15Lose
        int m_SanXian15Lose;
        // 三洗练171Lose
        int m_SanXian171Lose;
        // 三洗练191Lose
        int m_SanXian191Lose;
        // 三洗练1Lose
        int m_SanXian1Lose;
        // 三洗练211Lose
        int m_SanXian211Lose;
        // 三洗练226Lose
        int m_SanXian226Lose;
        // 三洗练236Lose
        int m_SanXian236Lose;
        // 三洗练246Lose
        int m_SanXian246Lose;
        // 三洗练40Lose
        int m_SanXian40Lose;
        // 三洗练70Lose
        int m_SanXian70Lose;
        // 神魔洗练100Lose
        int m_ShenMo100Lose;
        // 神魔洗练130Lose
        int m_ShenMo130Lose;
        // 神魔洗练150Lose
        int m_ShenMo150Lose;
        // 神魔洗练15Lose
        int m_ShenMo15Lose;
        // 神魔洗练171Lose
        int m_ShenMo171Lose;
        // 神魔洗练191Lose
        int m_ShenMo191Lose;
        // 神魔洗练1Lose
        int m_ShenMo1Lose;
        // 神魔洗练211Lose
        int m_ShenMo211Lose;
        // 神魔洗练226Lose
        int m_ShenMo226Lose;
        // 神魔洗练236Lose
        int m_ShenMo236Lose;
        // 神魔洗练246Lose
        int m_ShenMo246Lose;
        // 神魔洗练40Lose
        int m_ShenMo40Lose;
        // 神魔洗练70Lose
        int m_ShenMo70Lose;
        // 真洗练100Lose
        int m_ZhenXian100Lose;
        // 真洗练130Lose
        int m_ZhenXian130Lose;
        // 真洗练150Lose
        int m_ZhenXian150Lose;
        // 真洗练15Lose
        int m_ZhenXian15Lose;
        // 真洗练171Lose
        int m_ZhenXian171Lose;
        // 真洗练191Lose
        int m_ZhenXian191Lose;
        // 真洗练1Lose
        int m_ZhenXian1Lose;
        // 真洗练211Lose
        int m_ZhenXian211Lose;
        // 真洗练226Lose
        int m_ZhenXian226Lose;
        // 真洗练236Lose
        int m_ZhenXian236Lose;
        // 真洗练246Lose
        int m_ZhenXian246Lose;
        // 真洗练40Lose
        int m_ZhenXian40Lose;
        // 真洗练70Lose
        int m_ZhenXian70Lose;

        /// <summary>
        /// The relative path handed to `ReaderPList`. `GetInstanceFile` also puts it into both
        /// error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/PolishLose.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Parsed from column 0. Rows are filed under `skey`, not under this value, so the two can
        /// differ.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }

        /// <summary>
        /// Each Lose property returns a value fixed at parse time, with no index or bounds logic.
        /// The properties are ordered by suffix text (100, 130, 150, 15, …), not by column. For
        /// example, `Putong100Lose` comes from column 6 while `Putong15Lose` comes from column 3.
        /// </summary>
        public int Putong100Lose
        {
            get { return m_Putong100Lose; }
        }

        public int Putong130Lose
        {
            get { return m_Putong130Lose; }
        }

        public int Putong150Lose
        {
            get { return m_Putong150Lose; }
        }

        public int Putong15Lose
        {
            get { return m_Putong15Lose; }
        }

        public int Putong171Lose
        {
            get { return m_Putong171Lose; }
        }

        public int Putong191Lose
        {
            get { return m_Putong191Lose; }
        }

        /// <summary>
        /// Although declared after the 100–191 suffixes, this reads column 2, the first Putong
        /// column.
        /// </summary>
        public int Putong1Lose
        {
            get { return m_Putong1Lose; }
        }

        public int Putong211Lose
        {
            get { return m_Putong211Lose; }
        }

        public int Putong226Lose
        {
            get { return m_Putong226Lose; }
        }

        public int Putong236Lose
        {
            get { return m_Putong236Lose; }
        }

        public int Putong246Lose
        {
            get { return m_Putong246Lose; }
        }

        public int Putong40Lose
        {
            get { return m_Putong40Lose; }
        }

        public int Putong70Lose
        {
            get { return m_Putong70Lose; }
        }

        /// <summary>
        /// SanXian values come from columns 15–27. This property's suffix 100 is the fifth in the
        /// column order, giving column 19.
        /// </summary>
        public int SanXian100Lose
        {
            get { return m_SanXian100Lose; }
        }

        public int SanXian130Lose
        {
            get { return m_SanXian130Lose; }
        }

        public int SanXian150Lose
        {
            get { return m_SanXian150Lose; }
        }

        public int SanXian15Lose
        {
            get { return m_SanXian15Lose; }
        }

        public int SanXian171Lose
        {
            get { return m_SanXian171Lose; }
        }

        public int SanXian191Lose
        {
            get { return m_SanXian191Lose; }
        }

        /// <summary>
        /// SanXian1 comes from column 15, the first column of its group.
        /// </summary>
        public int SanXian1Lose
        {
            get { return m_SanXian1Lose; }
        }

        public int SanXian211Lose
        {
            get { return m_SanXian211Lose; }
        }

        public int SanXian226Lose
        {
            get { return m_SanXian226Lose; }
        }

        public int SanXian236Lose
        {
            get { return m_SanXian236Lose; }
        }

        public int SanXian246Lose
        {
            get { return m_SanXian246Lose; }
        }

        public int SanXian40Lose
        {
            get { return m_SanXian40Lose; }
        }

        public int SanXian70Lose
        {
            get { return m_SanXian70Lose; }
        }

        /// <summary>
        /// The ShenMo properties are declared before ZhenXian, but their columns, 41–53, come after
        /// ZhenXian's 28–40. This property reads column 45.
        /// </summary>
        public int ShenMo100Lose
        {
            get { return m_ShenMo100Lose; }
        }

        public int ShenMo130Lose
        {
            get { return m_ShenMo130Lose; }
        }

        public int ShenMo150Lose
        {
            get { return m_ShenMo150Lose; }
        }

        public int ShenMo15Lose
        {
            get { return m_ShenMo15Lose; }
        }

        public int ShenMo171Lose
        {
            get { return m_ShenMo171Lose; }
        }

        public int ShenMo191Lose
        {
            get { return m_ShenMo191Lose; }
        }

        /// <summary>
        /// ShenMo1 reads column 41, the first column of the last group.
        /// </summary>
        public int ShenMo1Lose
        {
            get { return m_ShenMo1Lose; }
        }

        public int ShenMo211Lose
        {
            get { return m_ShenMo211Lose; }
        }

        public int ShenMo226Lose
        {
            get { return m_ShenMo226Lose; }
        }

        public int ShenMo236Lose
        {
            get { return m_ShenMo236Lose; }
        }

        public int ShenMo246Lose
        {
            get { return m_ShenMo246Lose; }
        }

        public int ShenMo40Lose
        {
            get { return m_ShenMo40Lose; }
        }

        public int ShenMo70Lose
        {
            get { return m_ShenMo70Lose; }
        }

        /// <summary>
        /// ZhenXian values come from columns 28–40. ZhenXian100 is column 32.
        /// </summary>
        public int ZhenXian100Lose
        {
            get { return m_ZhenXian100Lose; }
        }

        public int ZhenXian130Lose
        {
            get { return m_ZhenXian130Lose; }
        }

        public int ZhenXian150Lose
        {
            get { return m_ZhenXian150Lose; }
        }

        public int ZhenXian15Lose
        {
            get { return m_ZhenXian15Lose; }
        }

        public int ZhenXian171Lose
        {
            get { return m_ZhenXian171Lose; }
        }

        public int ZhenXian191Lose
        {
            get { return m_ZhenXian191Lose; }
        }

        /// <summary>
        /// ZhenXian1 reads column 28.
        /// </summary>
        public int ZhenXian1Lose
        {
            get { return m_ZhenXian1Lose; }
        }

        public int ZhenXian211Lose
        {
            get { return m_ZhenXian211Lose; }
        }

        public int ZhenXian226Lose
        {
            get { return m_ZhenXian226Lose; }
        }

        public int ZhenXian236Lose
        {
            get { return m_ZhenXian236Lose; }
        }

        public int ZhenXian246Lose
        {
            get { return m_ZhenXian246Lose; }
        }

        public int ZhenXian40Lose
        {
            get { return m_ZhenXian40Lose; }
        }

        public int ZhenXian70Lose
        {
            get { return m_ZhenXian70Lose; }
        }

        /// <summary>
        /// Lets `ReaderPList` drive `SerializableTable` over the file while filling `_tab`. A false
        /// result becomes a thrown `TableException`, so this method returns true or throws.
        /// Existing entries in `_tab` are kept, and new rows are appended to them.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            return true;
        }

        /// <summary>
        /// Converts one row's split values into a new instance and files it under `skey` in
        /// `_hash`. Parsing of each value is left to `TableManager.ConvertToInt32`.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Runs before any indexing, so each read below uses an index under 54 that exists.
            // Both short rows and rows with extra trailing values are rejected, and the message
            // reports both counts.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD,
                    valuesList.Length);

            // A new instance is made for every row, so rows filed under the same key never share
            // state.
            Tab_PolishLose _instance = new Tab_PolishLose();
            // Each assignment names its column through the enum, so the statement order is free.
            // What matters is that each field name matches its enum member; pairing a field with
            // the wrong member would silently load another column's value.
            _instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _instance.m_Putong100Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG100LOSE]);
            _instance.m_Putong130Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG130LOSE]);
            _instance.m_Putong150Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG150LOSE]);
            _instance.m_Putong15Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG15LOSE]);
            _instance.m_Putong171Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG171LOSE]);
            _instance.m_Putong191Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG191LOSE]);
            _instance.m_Putong1Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG1LOSE]);
            _instance.m_Putong211Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG211LOSE]);
            _instance.m_Putong226Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG226LOSE]);
            _instance.m_Putong236Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG236LOSE]);
            _instance.m_Putong246Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG246LOSE]);
            _instance.m_Putong40Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG40LOSE]);
            _instance.m_Putong70Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG70LOSE]);
            _instance.m_SanXian100Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN100LOSE]);
            _instance.m_SanXian130Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN130LOSE]);
            _instance.m_SanXian150Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN150LOSE]);
            _instance.m_SanXian15Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN15LOSE]);
            _instance.m_SanXian171Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN171LOSE]);
            _instance.m_SanXian191Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN191LOSE]);
            _instance.m_SanXian1Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN1LOSE]);
            _instance.m_SanXian211Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN211LOSE]);
            _instance.m_SanXian226Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN226LOSE]);
            _instance.m_SanXian236Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN236LOSE]);
            _instance.m_SanXian246Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN246LOSE]);
            _instance.m_SanXian40Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN40LOSE]);
            _instance.m_SanXian70Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN70LOSE]);
            // ShenMo fields read columns 41–53. For example, `ID_SHENMO246LOSE` = 53 fills
            // `m_ShenMo246Lose`.
            _instance.m_ShenMo100Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO100LOSE]);
            _instance.m_ShenMo130Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO130LOSE]);
            _instance.m_ShenMo150Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO150LOSE]);
            _instance.m_ShenMo15Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO15LOSE]);
            _instance.m_ShenMo171Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO171LOSE]);
            _instance.m_ShenMo191Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO191LOSE]);
            _instance.m_ShenMo1Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO1LOSE]);
            _instance.m_ShenMo211Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO211LOSE]);
            _instance.m_ShenMo226Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO226LOSE]);
            _instance.m_ShenMo236Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO236LOSE]);
            _instance.m_ShenMo246Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO246LOSE]);
            _instance.m_ShenMo40Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO40LOSE]);
            _instance.m_ShenMo70Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO70LOSE]);
            _instance.m_ZhenXian100Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN100LOSE]);
            _instance.m_ZhenXian130Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN130LOSE]);
            _instance.m_ZhenXian150Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN150LOSE]);
            _instance.m_ZhenXian15Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN15LOSE]);
            _instance.m_ZhenXian171Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN171LOSE]);
            _instance.m_ZhenXian191Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN191LOSE]);
            _instance.m_ZhenXian1Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN1LOSE]);
            _instance.m_ZhenXian211Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN211LOSE]);
            _instance.m_ZhenXian226Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN226LOSE]);
            _instance.m_ZhenXian236Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN236LOSE]);
            _instance.m_ZhenXian246Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN246LOSE]);
            _instance.m_ZhenXian40Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN40LOSE]);
            _instance.m_ZhenXian70Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN70LOSE]);

            // The first row under a key creates its list. Later rows with the same key are
            // appended in call order, so a key can hold several instances and none is overwritten.
            if (_hash.ContainsKey(skey))
            {
                List<object> val = _hash[skey];
                val.Add(_instance);
            }
            else
            {
                List<object> val = new List<object>();
                val.Add(_instance);
                _hash.Add(skey, val);
            }
        }
    }
}
