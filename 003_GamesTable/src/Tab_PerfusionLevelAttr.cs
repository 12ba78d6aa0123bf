/*
 * Loads every row of Table/PerfusionLevelAttr.txt into Tab_PerfusionLevelAttr objects, each
 * holding an integer Id, the Atlas and Icon strings and a fixed block of 100 integers. LoadTable
 * hands the file name and SerializableTable to TableManager.ReaderPList, which uses
 * SerializableTable as its callback; each call passes a set of string fields, a key and the
 * dictionary being filled. SerializableTable rejects a field set whose length differs from
 * MAX_RECORD, converts the fields by fixed position and appends the new object to the list stored
 * under the key. Afterwards callers read values only through the getters and GetValuebyIndex,
 * since no member changes an object once it is built.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One parsed row; every field is private and written only inside SerializableTable, so an
    /// instance cannot change after the loader returns it.
    /// </summary>
    [System.Serializable]
    public class Tab_PerfusionLevelAttr
    {
        /// <summary>
        /// Relative path of the source data; GetInstanceFile returns it, and both LoadTable and the
        /// error messages use it, so changing it changes where the table is read from and how
        /// failures are reported.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/PerfusionLevelAttr.txt";
        /// <summary>
        /// Column positions within a row. Position 1 has no entry and is never read, so named
        /// columns resume at 2 and the 100 integers occupy positions 4 to 103; MAX_RECORD is the
        /// exact field count a row must have, one past the last position.
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_ATLAS = 2,
            ID_ICON = 3,
            ID_VALUE_1 = 4,
            ID_VALUE_2 = 5,
            ID_VALUE_3 = 6,
            ID_VALUE_4 = 7,
            ID_VALUE_5 = 8,
            ID_VALUE_6 = 9,
            ID_VALUE_7 = 10,
            ID_VALUE_8 = 11,
            ID_VALUE_9 = 12,
            ID_VALUE_10 = 13,
            ID_VALUE_11 = 14,
            ID_VALUE_12 = 15,
            ID_VALUE_13 = 16,
            ID_VALUE_14 = 17,
            ID_VALUE_15 = 18,
            ID_VALUE_16 = 19,
            ID_VALUE_17 = 20,
            ID_VALUE_18 = 21,
            ID_VALUE_19 = 22,
            ID_VALUE_20 = 23,
            ID_VALUE_21 = 24,
            ID_VALUE_22 = 25,
            ID_VALUE_23 = 26,
            ID_VALUE_24 = 27,
            ID_VALUE_25 = 28,
            ID_VALUE_26 = 29,
            ID_VALUE_27 = 30,
            ID_VALUE_28 = 31,
            ID_VALUE_29 = 32,
            ID_VALUE_30 = 33,
            ID_VALUE_31 = 34,
            ID_VALUE_32 = 35,
            ID_VALUE_33 = 36,
            ID_VALUE_34 = 37,
            ID_VALUE_35 = 38,
            ID_VALUE_36 = 39,
            ID_VALUE_37 = 40,
            ID_VALUE_38 = 41,
            ID_VALUE_39 = 42,
            ID_VALUE_40 = 43,
            ID_VALUE_41 = 44,
            ID_VALUE_42 = 45,
            ID_VALUE_43 = 46,
            ID_VALUE_44 = 47,
            ID_VALUE_45 = 48,
            ID_VALUE_46 = 49,
            ID_VALUE_47 = 50,
            ID_VALUE_48 = 51,
            ID_VALUE_49 = 52,
            ID_VALUE_50 = 53,
            ID_VALUE_51 = 54,
            ID_VALUE_52 = 55,
            ID_VALUE_53 = 56,
            ID_VALUE_54 = 57,
            ID_VALUE_55 = 58,
            ID_VALUE_56 = 59,
            ID_VALUE_57 = 60,
            ID_VALUE_58 = 61,
            ID_VALUE_59 = 62,
            ID_VALUE_60 = 63,
            ID_VALUE_61 = 64,
            ID_VALUE_62 = 65,
            ID_VALUE_63 = 66,
            ID_VALUE_64 = 67,
            ID_VALUE_65 = 68,
            ID_VALUE_66 = 69,
            ID_VALUE_67 = 70,
            ID_VALUE_68 = 71,
            ID_VALUE_69 = 72,
            ID_VALUE_70 = 73,
            ID_VALUE_71 = 74,
            ID_VALUE_72 = 75,
            ID_VALUE_73 = 76,
            ID_VALUE_74 = 77,
            ID_VALUE_75 = 78,
            ID_VALUE_76 = 79,
            ID_VALUE_77 = 80,
            ID_VALUE_78 = 81,
            ID_VALUE_79 = 82,
            ID_VALUE_80 = 83,
            ID_VALUE_81 = 84,
            ID_VALUE_82 = 85,
            ID_VALUE_83 = 86,
            ID_VALUE_84 = 87,
            ID_VALUE_85 = 88,
            ID_VALUE_86 = 89,
            ID_VALUE_87 = 90,
            ID_VALUE_88 = 91,
            ID_VALUE_89 = 92,
            ID_VALUE_90 = 93,
            ID_VALUE_91 = 94,
            ID_VALUE_92 = 95,
            ID_VALUE_93 = 96,
            ID_VALUE_94 = 97,
            ID_VALUE_95 = 98,
            ID_VALUE_96 = 99,
            ID_VALUE_97 = 100,
            ID_VALUE_98 = 101,
            ID_VALUE_99 = 102,
            ID_VALUE_100 = 103,
            /// <summary>
            /// 104 is the 4 leading positions (0 to 3) plus 100 values; the length check compares
            /// against it, so adding or removing a value column means updating it together with the
            /// array size, getValueCount, the bound in GetValuebyIndex and the assignment list.
            /// </summary>
            MAX_RECORD = 104,
        }
        private string m_Atlas;
        private string m_Icon;
        private int m_Id;
        /// <summary>
        /// Each instance gets its own 100-slot array from this initializer; element k is filled
        /// from column k + 4, e.g. m_Value[0] from column 4 and m_Value[99] from column 103.
        /// </summary>
        private int[] m_Value = new int[100];
        /// <summary>
        /// Static so LoadTable and the error paths can name the file without needing an instance.
        /// </summary>
        public static string GetInstanceFile( )
        {
            return TAB_FILE_DATA;
        }
        public string Atlas
        {
            get{ return m_Atlas;}
        }
        public string Icon
        {
            get{ return m_Icon;}
        }
        public int Id
        {
            get{ return m_Id;}
        }
        /// <summary>
        /// Returns the literal 100, matching the size of m_Value and the bound in GetValuebyIndex,
        /// so a loop from 0 to getValueCount() - 1 visits every stored value.
        /// </summary>
        public int getValueCount()
        {
           return 100;
        }
        /// <summary>
        /// Looks up a zero-based index, which maps to column idx + 4 of the source row. Indexes
        /// outside 0 to 99 return -1 instead of throwing, so idx 100 or -5 both give -1, and a
        /// caller cannot tell that result from a stored value of -1.
        /// </summary>
        public int GetValuebyIndex(int idx)
        {
           if (idx >= 0 && idx < 100)
           {
             return m_Value[idx];
           }
           return -1;
        }
        /// <summary>
        /// Fills _tab from the file through TableManager.ReaderPList with SerializableTable as the
        /// row handler. A false result from the reader becomes a TableException, so this method
        /// either throws or returns true and never returns false; exceptions raised inside
        /// SerializableTable are not caught here and reach the caller.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (false == TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                    throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
           return true;
        }
        /// <summary>
        /// Builds one object from a single row's fields and files it under skey in _hash. Rows
        /// sharing a key collect in one list in the order they arrive, and a key seen for the first
        /// time gets a new list.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Guards against a file whose column layout no longer matches this class: a row of 103
            // or 105 fields throws before any conversion, which keeps every positional read below
            // within the array.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            // A fresh instance per row, so rows never share value storage.
            Tab_PerfusionLevelAttr Tbl = new Tab_PerfusionLevelAttr();
            // Atlas and Icon are stored as the text of columns 2 and 3 without any conversion in
            // this method.
            Tbl.m_Atlas = valuesList[2];
            Tbl.m_Icon = valuesList[3];
            // Id comes from column 0, even though it is assigned after the strings; whether
            // malformed text fails here depends on TableManager.ConvertToInt32.
            Tbl.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // Columns 4 to 103 fill m_Value[0] to m_Value[99] in order with a constant offset of
            // 4; these literal indexes are kept in step with the _ID values by hand, so any column
            // change must be made in both places.
            Tbl.m_Value[0] = TableManager.ConvertToInt32(valuesList[4]);
            Tbl.m_Value[1] = TableManager.ConvertToInt32(valuesList[5]);
            Tbl.m_Value[2] = TableManager.ConvertToInt32(valuesList[6]);
            Tbl.m_Value[3] = TableManager.ConvertToInt32(valuesList[7]);
            Tbl.m_Value[4] = TableManager.ConvertToInt32(valuesList[8]);
            Tbl.m_Value[5] = TableManager.ConvertToInt32(valuesList[9]);
            Tbl.m_Value[6] = TableManager.ConvertToInt32(valuesList[10]);
            Tbl.m_Value[7] = TableManager.ConvertToInt32(valuesList[11]);
            Tbl.m_Value[8] = TableManager.ConvertToInt32(valuesList[12]);
            Tbl.m_Value[9] = TableManager.ConvertToInt32(valuesList[13]);
            Tbl.m_Value[10] = TableManager.ConvertToInt32(valuesList[14]);
            Tbl.m_Value[11] = TableManager.ConvertToInt32(valuesList[15]);
            Tbl.m_Value[12] = TableManager.ConvertToInt32(valuesList[16]);
            Tbl.m_Value[13] = TableManager.ConvertToInt32(valuesList[17]);
            Tbl.m_Value[14] = TableManager.ConvertToInt32(valuesList[18]);
            Tbl.m_Value[15] = TableManager.ConvertToInt32(valuesList[19]);
            Tbl.m_Value[16] = TableManager.ConvertToInt32(valuesList[20]);
            Tbl.m_Value[17] = TableManager.ConvertToInt32(valuesList[21]);
            Tbl.m_Value[18] = TableManager.ConvertToInt32(valuesList[22]);
            Tbl.m_Value[19] = TableManager.ConvertToInt32(valuesList[23]);
            Tbl.m_Value[20] = TableManager.ConvertToInt32(valuesList[24]);
            Tbl.m_Value[21] = TableManager.ConvertToInt32(valuesList[25]);
            Tbl.m_Value[22] = TableManager.ConvertToInt32(valuesList[26]);
            Tbl.m_Value[23] = TableManager.ConvertToInt32(valuesList[27]);
            Tbl.m_Value[24] = TableManager.ConvertToInt32(valuesList[28]);
            Tbl.m_Value[25] = TableManager.ConvertToInt32(valuesList[29]);
            Tbl.m_Value[26] = TableManager.ConvertToInt32(valuesList[30]);
            Tbl.m_Value[27] = TableManager.ConvertToInt32(valuesList[31]);
            Tbl.m_Value[28] = TableManager.ConvertToInt32(valuesList[32]);
            Tbl.m_Value[29] = TableManager.ConvertToInt32(valuesList[33]);
            Tbl.m_Value[30] = TableManager.ConvertToInt32(valuesList[34]);
            Tbl.m_Value[31] = TableManager.ConvertToInt32(valuesList[35]);
            Tbl.m_Value[32] = TableManager.ConvertToInt32(valuesList[36]);
            Tbl.m_Value[33] = TableManager.ConvertToInt32(valuesList[37]);
            Tbl.m_Value[34] = TableManager.ConvertToInt32(valuesList[38]);
            Tbl.m_Value[35] = TableManager.ConvertToInt32(valuesList[39]);
            Tbl.m_Value[36] = TableManager.ConvertToInt32(valuesList[40]);
            Tbl.m_Value[37] = TableManager.ConvertToInt32(valuesList[41]);
            Tbl.m_Value[38] = TableManager.ConvertToInt32(valuesList[42]);
            Tbl.m_Value[39] = TableManager.ConvertToInt32(valuesList[43]);
            Tbl.m_Value[40] = TableManager.ConvertToInt32(valuesList[44]);
            Tbl.m_Value[41] = TableManager.ConvertToInt32(valuesList[45]);
            Tbl.m_Value[42] = TableManager.ConvertToInt32(valuesList[46]);
            Tbl.m_Value[43] = TableManager.ConvertToInt32(valuesList[47]);
            Tbl.m_Value[44] = TableManager.ConvertToInt32(valuesList[48]);
            Tbl.m_Value[45] = TableManager.ConvertToInt32(valuesList[49]);
            Tbl.m_Value[46] = TableManager.ConvertToInt32(valuesList[50]);
            Tbl.m_Value[47] = TableManager.ConvertToInt32(valuesList[51]);
            Tbl.m_Value[48] = TableManager.ConvertToInt32(valuesList[52]);
            Tbl.m_Value[49] = TableManager.ConvertToInt32(valuesList[53]);
            Tbl.m_Value[50] = TableManager.ConvertToInt32(valuesList[54]);
            Tbl.m_Value[51] = TableManager.ConvertToInt32(valuesList[55]);
            Tbl.m_Value[52] = TableManager.ConvertToInt32(valuesList[56]);
            Tbl.m_Value[53] = TableManager.ConvertToInt32(valuesList[57]);
            Tbl.m_Value[54] = TableManager.ConvertToInt32(valuesList[58]);
            Tbl.m_Value[55] = TableManager.ConvertToInt32(valuesList[59]);
            Tbl.m_Value[56] = TableManager.ConvertToInt32(valuesList[60]);
            Tbl.m_Value[57] = TableManager.ConvertToInt32(valuesList[61]);
            Tbl.m_Value[58] = TableManager.ConvertToInt32(valuesList[62]);
            Tbl.m_Value[59] = TableManager.ConvertToInt32(valuesList[63]);
            Tbl.m_Value[60] = TableManager.ConvertToInt32(valuesList[64]);
            Tbl.m_Value[61] = TableManager.ConvertToInt32(valuesList[65]);
            Tbl.m_Value[62] = TableManager.ConvertToInt32(valuesList[66]);
            Tbl.m_Value[63] = TableManager.ConvertToInt32(valuesList[67]);
            Tbl.m_Value[64] = TableManager.ConvertToInt32(valuesList[68]);
            Tbl.m_Value[65] = TableManager.ConvertToInt32(valuesList[69]);
            Tbl.m_Value[66] = TableManager.ConvertToInt32(valuesList[70]);
            Tbl.m_Value[67] = TableManager.ConvertToInt32(valuesList[71]);
            Tbl.m_Value[68] = TableManager.ConvertToInt32(valuesList[72]);
            Tbl.m_Value[69] = TableManager.ConvertToInt32(valuesList[73]);
            Tbl.m_Value[70] = TableManager.ConvertToInt32(valuesList[74]);
            Tbl.m_Value[71] = TableManager.ConvertToInt32(valuesList[75]);
            Tbl.m_Value[72] = TableManager.ConvertToInt32(valuesList[76]);
            Tbl.m_Value[73] = TableManager.ConvertToInt32(valuesList[77]);
            Tbl.m_Value[74] = TableManager.ConvertToInt32(valuesList[78]);
            Tbl.m_Value[75] = TableManager.ConvertToInt32(valuesList[79]);
            Tbl.m_Value[76] = TableManager.ConvertToInt32(valuesList[80]);
            Tbl.m_Value[77] = TableManager.ConvertToInt32(valuesList[81]);
            Tbl.m_Value[78] = TableManager.ConvertToInt32(valuesList[82]);
            Tbl.m_Value[79] = TableManager.ConvertToInt32(valuesList[83]);
            Tbl.m_Value[80] = TableManager.ConvertToInt32(valuesList[84]);
            Tbl.m_Value[81] = TableManager.ConvertToInt32(valuesList[85]);
            Tbl.m_Value[82] = TableManager.ConvertToInt32(valuesList[86]);
            Tbl.m_Value[83] = TableManager.ConvertToInt32(valuesList[87]);
            Tbl.m_Value[84] = TableManager.ConvertToInt32(valuesList[88]);
            Tbl.m_Value[85] = TableManager.ConvertToInt32(valuesList[89]);
            Tbl.m_Value[86] = TableManager.ConvertToInt32(valuesList[90]);
            Tbl.m_Value[87] = TableManager.ConvertToInt32(valuesList[91]);
            Tbl.m_Value[88] = TableManager.ConvertToInt32(valuesList[92]);
            Tbl.m_Value[89] = TableManager.ConvertToInt32(valuesList[93]);
            Tbl.m_Value[90] = TableManager.ConvertToInt32(valuesList[94]);
            Tbl.m_Value[91] = TableManager.ConvertToInt32(valuesList[95]);
            Tbl.m_Value[92] = TableManager.ConvertToInt32(valuesList[96]);
            Tbl.m_Value[93] = TableManager.ConvertToInt32(valuesList[97]);
            Tbl.m_Value[94] = TableManager.ConvertToInt32(valuesList[98]);
            Tbl.m_Value[95] = TableManager.ConvertToInt32(valuesList[99]);
            Tbl.m_Value[96] = TableManager.ConvertToInt32(valuesList[100]);
            Tbl.m_Value[97] = TableManager.ConvertToInt32(valuesList[101]);
            Tbl.m_Value[98] = TableManager.ConvertToInt32(valuesList[102]);
            Tbl.m_Value[99] = TableManager.ConvertToInt32(valuesList[103]);
            // Either branch leaves the new object as the last entry of the list stored under skey.
            if (_hash.ContainsKey(skey))
            {
                List<object> tblvec = (List<object>)_hash[skey];
                tblvec.Add(Tbl);
            }else{
                List<object> tblvec = new List<object>();
                tblvec.Add(Tbl);
                _hash.Add(skey, tblvec);
            }
        }
    }
}
