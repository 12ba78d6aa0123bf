/*
 * Defines the in-memory form of one row of the PolishGain text table and how rows are parsed into
 * it. `LoadTable` hands the file path and `SerializableTable` to `TableManager.ReaderPList`. That
 * reader fills a caller-owned dictionary of row lists. `SerializableTable` checks the field count
 * of one split row, then converts columns into one `Id`, one `MaxLevel`, 100 float `Addval` values
 * and three pairs of effect level and effect visual ints. It then files the new instance under the
 * key it was given. After loading, callers read values through the properties and the
 * bounds-checked index getters, which return fallback values instead of throwing.
 */
using System;
using System.IO;
using UnityEngine;
using Games.Table;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// Each instance holds one parsed row. Its fields are assigned only inside `SerializableTable`
    /// and are exposed read-only, so a row does not change after parsing through any member of this
    /// class.
    /// </summary>
    [Serializable]
    public class Tab_PolishGain
    {
        /// <summary>
        /// Each member's value is the zero-based position of a column in a row's split values, and
        /// `MAX_RECORD` is the exact field count a row must have. Inserting a member anywhere
        /// shifts every later index and the required count.
        /// </summary>
        enum _ID
        {
            /// <summary>
            /// The value -1 only makes the next implicit member, `ID_ID`, start at 0. It is not
            /// read anywhere in this class.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID,
            /// <summary>
            /// The explicit 2 leaves column 1 unused: no field is filled from it, but it still
            /// counts toward `MAX_RECORD`. Dropping the `= 2` would move every later column down by
            /// one and make `MAX_RECORD` 108.
            /// </summary>
            ID_MAXLEVEL = 2,
            /// <summary>
            /// `ID_ADDVAL_1` is 3 and the run continues implicitly to `ID_ADDVAL_100` = 102. Column
            /// k + 2 therefore feeds `m_Addval[k - 1]`. For example, `ID_ADDVAL_10` = 12 is stored
            /// in `m_Addval[9]`.
            /// </summary>
            ID_ADDVAL_1,
            ID_ADDVAL_2,
            ID_ADDVAL_3,
            ID_ADDVAL_4,
            ID_ADDVAL_5,
            ID_ADDVAL_6,
            ID_ADDVAL_7,
            ID_ADDVAL_8,
            ID_ADDVAL_9,
            ID_ADDVAL_10,
            ID_ADDVAL_11,
            ID_ADDVAL_12,
            ID_ADDVAL_13,
            ID_ADDVAL_14,
            ID_ADDVAL_15,
            ID_ADDVAL_16,
            ID_ADDVAL_17,
            ID_ADDVAL_18,
            ID_ADDVAL_19,
            ID_ADDVAL_20,
            ID_ADDVAL_21,
            ID_ADDVAL_22,
            ID_ADDVAL_23,
            ID_ADDVAL_24,
            ID_ADDVAL_25,
            ID_ADDVAL_26,
            ID_ADDVAL_27,
            ID_ADDVAL_28,
            ID_ADDVAL_29,
            ID_ADDVAL_30,
            ID_ADDVAL_31,
            ID_ADDVAL_32,
            ID_ADDVAL_33,
            ID_ADDVAL_34,
            ID_ADDVAL_35,
            ID_ADDVAL_36,
            ID_ADDVAL_37,
            ID_ADDVAL_38,
            ID_ADDVAL_39,
            ID_ADDVAL_40,
            ID_ADDVAL_41,
            ID_ADDVAL_42,
            ID_ADDVAL_43,
            ID_ADDVAL_44,
            ID_ADDVAL_45,
            ID_ADDVAL_46,
            ID_ADDVAL_47,
            ID_ADDVAL_48,
            ID_ADDVAL_49,
            ID_ADDVAL_50,
            ID_ADDVAL_51,
            ID_ADDVAL_52,
            ID_ADDVAL_53,
            ID_ADDVAL_54,
            ID_ADDVAL_55,
            ID_ADDVAL_56,
            ID_ADDVAL_57,
            ID_ADDVAL_58,
            ID_ADDVAL_59,
            ID_ADDVAL_60,
            ID_ADDVAL_61,
            ID_ADDVAL_62,
            ID_ADDVAL_63,
            ID_ADDVAL_64,
            ID_ADDVAL_65,
            ID_ADDVAL_66,
            ID_ADDVAL_67,
            ID_ADDVAL_68,
            ID_ADDVAL_69,
            ID_ADDVAL_70,
            ID_ADDVAL_71,
            ID_ADDVAL_72,
            ID_ADDVAL_73,
            ID_ADDVAL_74,
            ID_ADDVAL_75,
            ID_ADDVAL_76,
            ID_ADDVAL_77,
            ID_ADDVAL_78,
            ID_ADDVAL_79,
            ID_ADDVAL_80,
            ID_ADDVAL_81,
            ID_ADDVAL_82,
            ID_ADDVAL_83,
            ID_ADDVAL_84,
            ID_ADDVAL_85,
            ID_ADDVAL_86,
            ID_ADDVAL_87,
            ID_ADDVAL_88,
            ID_ADDVAL_89,
            ID_ADDVAL_90,
            ID_ADDVAL_91,
            ID_ADDVAL_92,
            ID_ADDVAL_93,
            ID_ADDVAL_94,
            ID_ADDVAL_95,
            ID_ADDVAL_96,
            ID_ADDVAL_97,
            ID_ADDVAL_98,
            ID_ADDVAL_99,
            ID_ADDVAL_100,
            /// <summary>
            /// In the file, levels and visuals alternate at 103 through 108, but they are stored in
            /// two separate arrays. Level n comes from column 101 + 2n and visual n from 102 + 2n.
            /// For n = 2 that is columns 105 and 106.
            /// </summary>
            ID_EFFECTLEVEL1,
            ID_EFFECTVISUAL1,
            ID_EFFECTLEVEL2,
            ID_EFFECTVISUAL2,
            ID_EFFECTLEVEL3,
            ID_EFFECTVISUAL3,
            /// <summary>
            /// Equals 109, so `SerializableTable` accepts only rows with exactly 109 values. A new
            /// column must be added as a member before this one, or the count check will reject
            /// every row of the updated file.
            /// </summary>
            MAX_RECORD,
        }

        // 表格的ID
        int m_Id;
        // 最大属性成长等级
        int m_MaxLevel;
        // 属性成长提升比例
        float[] m_Addval = new float[100];
        // 属性成长效果等级
        int[] m_EffectLevel = new int[3];
        // 属性成长效果ID
        int[] m_EffectVisual = new int[3];

        /// <summary>
        /// The relative path is passed to `TableManager.ReaderPList`, which resolves it.
        /// `GetInstanceFile` also supplies it to both error messages, so they always name this
        /// file.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/PolishGain.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns the literal 100, matching the size given in the `m_Addval` initializer rather
        /// than reading the array's length. Both must change together. Callers can loop 0 to count
        /// - 1 over `GetAddvalbyIndex` without ever hitting the fallback.
        /// </summary>
        public int getAddvalCount()
        {
            return 100;
        }

        /// <summary>
        /// Checks `idx` against 0..99 before indexing, so no index exception reaches the caller.
        /// Out-of-range requests return 0, which a caller cannot tell apart from a stored 0.0. For
        /// example, idx 99 returns the value parsed from column 102, and idx 100 or -1 returns 0.
        /// </summary>
        public float GetAddvalbyIndex(int idx)
        {
            if (idx >= 0 && idx < 100)
            {
                return m_Addval[idx];
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Literal 3, matching the `m_EffectLevel` initializer. It is kept separately from the
        /// array size, like `getAddvalCount`.
        /// </summary>
        public int getEffectLevelCount()
        {
            return 3;
        }

        /// <summary>
        /// The fallback for an out-of-range index is -1, unlike the 0 returned by
        /// `GetAddvalbyIndex`. A stored -1 looks the same as a bad index. For example, idx 2
        /// returns the level parsed from column 107.
        /// </summary>
        public int GetEffectLevelbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_EffectLevel[idx];
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Literal 3, matching the `m_EffectVisual` initializer and the number of visual columns.
        /// </summary>
        public int getEffectVisualCount()
        {
            return 3;
        }

        /// <summary>
        /// Same bounds rule and -1 fallback as `GetEffectLevelbyIndex`. For example, idx 0 returns
        /// the value parsed from column 104, the column right after the first level.
        /// </summary>
        public int GetEffectVisualbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_EffectVisual[idx];
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Parsed from column 0. This value is independent of the `skey` under which the row is
        /// filed, so the two can differ.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }

        public int MaxLevel
        {
            get { return m_MaxLevel; }
        }

        /// <summary>
        /// Wraps `SerializableTable` in the delegate type of the same name and lets `ReaderPList`
        /// drive it while filling `_tab`. A false result is turned into a thrown `TableException`,
        /// so the method either returns true or throws. Because `SerializableTable` appends to
        /// existing lists, entries already in `_tab` are kept and added to.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            return true;
        }

        /// <summary>
        /// Parses one row's split values into a new instance and adds it to `_hash` under `skey`.
        /// Conversion of each field is left to the `TableManager.Convert*` helpers.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Runs before any indexing, so every read below uses an index under 109 that is known
            // to exist. The check is exact: rows with extra trailing fields are rejected just like
            // short ones. The message reports the expected and actual counts.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD,
                    valuesList.Length);

            // A fresh instance for each row. Its array fields were already allocated to lengths
            // 100 and 3 by their initializers, so the indexed stores below stay in bounds.
            Tab_PolishGain _instance = new Tab_PolishGain();
            // Slot k reads column `ID_ADDVAL_(k+1)`. The 100 assignments below follow that pattern
            // exactly, filling `m_Addval[0]` through `m_Addval[99]` from columns 3 through 102.
            _instance.m_Addval[0] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_1]);
            _instance.m_Addval[1] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_2]);
            _instance.m_Addval[2] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_3]);
            _instance.m_Addval[3] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_4]);
            _instance.m_Addval[4] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_5]);
            _instance.m_Addval[5] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_6]);
            _instance.m_Addval[6] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_7]);
            _instance.m_Addval[7] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_8]);
            _instance.m_Addval[8] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_9]);
            _instance.m_Addval[9] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_10]);
            _instance.m_Addval[10] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_11]);
            _instance.m_Addval[11] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_12]);
            _instance.m_Addval[12] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_13]);
            _instance.m_Addval[13] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_14]);
            _instance.m_Addval[14] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_15]);
            _instance.m_Addval[15] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_16]);
            _instance.m_Addval[16] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_17]);
            _instance.m_Addval[17] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_18]);
            _instance.m_Addval[18] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_19]);
            _instance.m_Addval[19] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_20]);
            _instance.m_Addval[20] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_21]);
            _instance.m_Addval[21] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_22]);
            _instance.m_Addval[22] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_23]);
            _instance.m_Addval[23] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_24]);
            _instance.m_Addval[24] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_25]);
            _instance.m_Addval[25] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_26]);
            _instance.m_Addval[26] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_27]);
            _instance.m_Addval[27] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_28]);
            _instance.m_Addval[28] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_29]);
            _instance.m_Addval[29] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_30]);
            _instance.m_Addval[30] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_31]);
            _instance.m_Addval[31] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_32]);
            _instance.m_Addval[32] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_33]);
            _instance.m_Addval[33] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_34]);
            _instance.m_Addval[34] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_35]);
            _instance.m_Addval[35] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_36]);
            _instance.m_Addval[36] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_37]);
            _instance.m_Addval[37] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_38]);
            _instance.m_Addval[38] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_39]);
            _instance.m_Addval[39] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_40]);
            _instance.m_Addval[40] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_41]);
            _instance.m_Addval[41] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_42]);
            _instance.m_Addval[42] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_43]);
            _instance.m_Addval[43] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_44]);
            _instance.m_Addval[44] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_45]);
            _instance.m_Addval[45] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_46]);
            _instance.m_Addval[46] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_47]);
            _instance.m_Addval[47] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_48]);
            _instance.m_Addval[48] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_49]);
            _instance.m_Addval[49] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_50]);
            _instance.m_Addval[50] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_51]);
            _instance.m_Addval[51] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_52]);
            _instance.m_Addval[52] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_53]);
            _instance.m_Addval[53] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_54]);
            _instance.m_Addval[54] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_55]);
            _instance.m_Addval[55] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_56]);
            _instance.m_Addval[56] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_57]);
            _instance.m_Addval[57] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_58]);
            _instance.m_Addval[58] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_59]);
            _instance.m_Addval[59] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_60]);
            _instance.m_Addval[60] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_61]);
            _instance.m_Addval[61] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_62]);
            _instance.m_Addval[62] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_63]);
            _instance.m_Addval[63] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_64]);
            _instance.m_Addval[64] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_65]);
            _instance.m_Addval[65] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_66]);
            _instance.m_Addval[66] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_67]);
            _instance.m_Addval[67] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_68]);
            _instance.m_Addval[68] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_69]);
            _instance.m_Addval[69] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_70]);
            _instance.m_Addval[70] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_71]);
            _instance.m_Addval[71] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_72]);
            _instance.m_Addval[72] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_73]);
            _instance.m_Addval[73] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_74]);
            _instance.m_Addval[74] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_75]);
            _instance.m_Addval[75] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_76]);
            _instance.m_Addval[76] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_77]);
            _instance.m_Addval[77] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_78]);
            _instance.m_Addval[78] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_79]);
            _instance.m_Addval[79] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_80]);
            _instance.m_Addval[80] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_81]);
            _instance.m_Addval[81] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_82]);
            _instance.m_Addval[82] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_83]);
            _instance.m_Addval[83] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_84]);
            _instance.m_Addval[84] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_85]);
            _instance.m_Addval[85] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_86]);
            _instance.m_Addval[86] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_87]);
            _instance.m_Addval[87] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_88]);
            _instance.m_Addval[88] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_89]);
            _instance.m_Addval[89] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_90]);
            _instance.m_Addval[90] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_91]);
            _instance.m_Addval[91] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_92]);
            _instance.m_Addval[92] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_93]);
            _instance.m_Addval[93] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_94]);
            _instance.m_Addval[94] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_95]);
            _instance.m_Addval[95] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_96]);
            _instance.m_Addval[96] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_97]);
            _instance.m_Addval[97] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_98]);
            _instance.m_Addval[98] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_99]);
            _instance.m_Addval[99] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ADDVAL_100]);
            // The alternating level and visual columns are split here into the two arrays by
            // position 1–3, which makes position 0 map to the file's first level/visual pair.
            _instance.m_EffectLevel[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECTLEVEL1]);
            _instance.m_EffectLevel[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECTLEVEL2]);
            _instance.m_EffectLevel[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECTLEVEL3]);
            _instance.m_EffectVisual[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECTVISUAL1]);
            _instance.m_EffectVisual[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECTVISUAL2]);
            _instance.m_EffectVisual[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECTVISUAL3]);
            // `Id` and `MaxLevel` are read last. Since every assignment names a fixed column, the
            // order of these statements does not affect the result.
            _instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _instance.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);

            // Groups rows by `skey`. The first row under a key creates its list, and later rows
            // under the same key are appended in call order, so duplicate keys keep every row
            // rather than replacing one.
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
