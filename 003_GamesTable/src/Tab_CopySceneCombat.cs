/*
 * Turns each row of the CopySceneCombat table into an object with an integer id and sixty integer
 * combat values, then files it under a key the caller supplies. LoadTable passes the file path and
 * the static SerializableTable method to TableManager.ReaderPList, and throws if that call reports
 * failure. SerializableTable requires exactly 62 fields in a row. It copies column 0 into the id
 * and columns 2 through 61 into the combat array, and column 1 is never read. Once filled, the
 * values are only read through Id, getCombatCount and GetCombatbyIndex; nothing in the class
 * assigns them again.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using Games.GlobeDefine;
    
    [System.SerializableAttribute()]
    public class Tab_CopySceneCombat
    {
        /// <summary>
        /// Relative path that GetInstanceFile returns. Both error messages print it, so a failed
        /// load names its file.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/CopySceneCombat.txt";

        private int m_Id;

        /// <summary>
        /// Slot i holds column i + 2. The length of 60 must agree with the bound in
        /// GetCombatbyIndex and the result of getCombatCount, and each of the three is written
        /// separately.
        /// </summary>
        private int[] m_Combat = new int[60];
        #region
        private  enum _ID
        {
            /// <summary>
            /// Starting at -1 makes the next member, ID_ID, equal 0, which is the id column.
            /// ID_COMBAT1 is then pinned at 2, so column 1 gets no member and ID_COMBAT60 lands at
            /// 61.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID, 
            ID_COMBAT1 = 2,
            ID_COMBAT2, 
            ID_COMBAT3, 
            ID_COMBAT4, 
            ID_COMBAT5, 
            ID_COMBAT6, 
            ID_COMBAT7, 
            ID_COMBAT8, 
            ID_COMBAT9, 
            ID_COMBAT10, 
            ID_COMBAT11, 
            ID_COMBAT12, 
            ID_COMBAT13, 
            ID_COMBAT14, 
            ID_COMBAT15, 
            ID_COMBAT16, 
            ID_COMBAT17, 
            ID_COMBAT18, 
            ID_COMBAT19, 
            ID_COMBAT20, 
            ID_COMBAT21, 
            ID_COMBAT22, 
            ID_COMBAT23, 
            ID_COMBAT24, 
            ID_COMBAT25, 
            ID_COMBAT26, 
            ID_COMBAT27, 
            ID_COMBAT28, 
            ID_COMBAT29, 
            ID_COMBAT30, 
            ID_COMBAT31, 
            ID_COMBAT32, 
            ID_COMBAT33, 
            ID_COMBAT34, 
            ID_COMBAT35, 
            ID_COMBAT36, 
            ID_COMBAT37, 
            ID_COMBAT38, 
            ID_COMBAT39, 
            ID_COMBAT40, 
            ID_COMBAT41, 
            ID_COMBAT42, 
            ID_COMBAT43, 
            ID_COMBAT44, 
            ID_COMBAT45, 
            ID_COMBAT46, 
            ID_COMBAT47, 
            ID_COMBAT48, 
            ID_COMBAT49, 
            ID_COMBAT50, 
            ID_COMBAT51, 
            ID_COMBAT52, 
            ID_COMBAT53, 
            ID_COMBAT54, 
            ID_COMBAT55, 
            ID_COMBAT56, 
            ID_COMBAT57, 
            ID_COMBAT58, 
            ID_COMBAT59, 
            ID_COMBAT60, 
            /// <summary>
            /// Equals 62, one past ID_COMBAT60 at 61. It counts the skipped column 1 too, and it is
            /// the exact field count SerializableTable demands.
            /// </summary>
            MAX_RECORD
        };
#endregion


        /// <returns>Tab_CopySceneCombat实例文件</returns>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        /// <summary>
        /// Enum arithmetic gives (61 + 1) - 2 = 60, which matches the array length. Adding columns
        /// means changing the enum, the array size and the index bound together.
        /// </summary>
        public  int getCombatCount()
        {
            return System.Convert.ToInt32(_ID.ID_COMBAT60+1 - _ID.ID_COMBAT1);
        }

        /// <summary>
        /// Indices are 0-based positions in the array, not column numbers: index 0 is column 2 and
        /// index 59 is column 61. Any index outside 0..59, such as 60 or -1, returns -1 instead of
        /// throwing.
        /// </summary>
        public  int GetCombatbyIndex(int idx)
        {
            if(idx>=0 && idx<60)
            {
                return m_Combat[idx];
            }

            return -1;
        }
        #region get/set struct/calss Member
         public  int Id
        {
          get{return m_Id;}
        }
        #endregion
        #region Load Get Struct in List
                /// <summary>
                /// Hands SerializableTable to ReaderPList as the row parser, and ReaderPList fills
                /// _tab. A false result is turned into a TableException, so this method either
                /// returns true or throws, and callers never see false.
                /// </summary>
                public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        #endregion
        /// <param name="valuesList">[in]读入的字段数组</param>
        /// <param name="_hash">[out] 输出数据列表</param>
        /// <param name="skey">索引Key</param>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // This check runs before any indexing, which keeps the literal indices below in range:
            // with 62 fields, the highest index read, 61, exists. A row with 61 or 63 fields is
            // rejected whole rather than partly read.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_CopySceneCombat my = new Tab_CopySceneCombat();

            // Each slot i takes column i + 2, for example slot 0 from column 2 and slot 59 from
            // column 61. These indices are literals, not enum values, so a column change has to be
            // made in both places.
            my.m_Combat[0] = TableManager.ConvertToInt32(valuesList[2]);
            my.m_Combat[1] = TableManager.ConvertToInt32(valuesList[3]);
            my.m_Combat[2] = TableManager.ConvertToInt32(valuesList[4]);
            my.m_Combat[3] = TableManager.ConvertToInt32(valuesList[5]);
            my.m_Combat[4] = TableManager.ConvertToInt32(valuesList[6]);
            my.m_Combat[5] = TableManager.ConvertToInt32(valuesList[7]);
            my.m_Combat[6] = TableManager.ConvertToInt32(valuesList[8]);
            my.m_Combat[7] = TableManager.ConvertToInt32(valuesList[9]);
            my.m_Combat[8] = TableManager.ConvertToInt32(valuesList[10]);
            my.m_Combat[9] = TableManager.ConvertToInt32(valuesList[11]);
            my.m_Combat[10] = TableManager.ConvertToInt32(valuesList[12]);
            my.m_Combat[11] = TableManager.ConvertToInt32(valuesList[13]);
            my.m_Combat[12] = TableManager.ConvertToInt32(valuesList[14]);
            my.m_Combat[13] = TableManager.ConvertToInt32(valuesList[15]);
            my.m_Combat[14] = TableManager.ConvertToInt32(valuesList[16]);
            my.m_Combat[15] = TableManager.ConvertToInt32(valuesList[17]);
            my.m_Combat[16] = TableManager.ConvertToInt32(valuesList[18]);
            my.m_Combat[17] = TableManager.ConvertToInt32(valuesList[19]);
            my.m_Combat[18] = TableManager.ConvertToInt32(valuesList[20]);
            my.m_Combat[19] = TableManager.ConvertToInt32(valuesList[21]);
            my.m_Combat[20] = TableManager.ConvertToInt32(valuesList[22]);
            my.m_Combat[21] = TableManager.ConvertToInt32(valuesList[23]);
            my.m_Combat[22] = TableManager.ConvertToInt32(valuesList[24]);
            my.m_Combat[23] = TableManager.ConvertToInt32(valuesList[25]);
            my.m_Combat[24] = TableManager.ConvertToInt32(valuesList[26]);
            my.m_Combat[25] = TableManager.ConvertToInt32(valuesList[27]);
            my.m_Combat[26] = TableManager.ConvertToInt32(valuesList[28]);
            my.m_Combat[27] = TableManager.ConvertToInt32(valuesList[29]);
            my.m_Combat[28] = TableManager.ConvertToInt32(valuesList[30]);
            my.m_Combat[29] = TableManager.ConvertToInt32(valuesList[31]);
            my.m_Combat[30] = TableManager.ConvertToInt32(valuesList[32]);
            my.m_Combat[31] = TableManager.ConvertToInt32(valuesList[33]);
            my.m_Combat[32] = TableManager.ConvertToInt32(valuesList[34]);
            my.m_Combat[33] = TableManager.ConvertToInt32(valuesList[35]);
            my.m_Combat[34] = TableManager.ConvertToInt32(valuesList[36]);
            my.m_Combat[35] = TableManager.ConvertToInt32(valuesList[37]);
            my.m_Combat[36] = TableManager.ConvertToInt32(valuesList[38]);
            my.m_Combat[37] = TableManager.ConvertToInt32(valuesList[39]);
            my.m_Combat[38] = TableManager.ConvertToInt32(valuesList[40]);
            my.m_Combat[39] = TableManager.ConvertToInt32(valuesList[41]);
            my.m_Combat[40] = TableManager.ConvertToInt32(valuesList[42]);
            my.m_Combat[41] = TableManager.ConvertToInt32(valuesList[43]);
            my.m_Combat[42] = TableManager.ConvertToInt32(valuesList[44]);
            my.m_Combat[43] = TableManager.ConvertToInt32(valuesList[45]);
            my.m_Combat[44] = TableManager.ConvertToInt32(valuesList[46]);
            my.m_Combat[45] = TableManager.ConvertToInt32(valuesList[47]);
            my.m_Combat[46] = TableManager.ConvertToInt32(valuesList[48]);
            my.m_Combat[47] = TableManager.ConvertToInt32(valuesList[49]);
            my.m_Combat[48] = TableManager.ConvertToInt32(valuesList[50]);
            my.m_Combat[49] = TableManager.ConvertToInt32(valuesList[51]);
            my.m_Combat[50] = TableManager.ConvertToInt32(valuesList[52]);
            my.m_Combat[51] = TableManager.ConvertToInt32(valuesList[53]);
            my.m_Combat[52] = TableManager.ConvertToInt32(valuesList[54]);
            my.m_Combat[53] = TableManager.ConvertToInt32(valuesList[55]);
            my.m_Combat[54] = TableManager.ConvertToInt32(valuesList[56]);
            my.m_Combat[55] = TableManager.ConvertToInt32(valuesList[57]);
            my.m_Combat[56] = TableManager.ConvertToInt32(valuesList[58]);
            my.m_Combat[57] = TableManager.ConvertToInt32(valuesList[59]);
            my.m_Combat[58] = TableManager.ConvertToInt32(valuesList[60]);
            my.m_Combat[59] = TableManager.ConvertToInt32(valuesList[61]);
            // Column 0 becomes the id. Setting it after the combat values changes nothing, since
            // the object is not stored until the block below.
            my.m_Id = TableManager.ConvertToInt32(valuesList[0]);


            // Records are grouped by skey, not by the parsed id. If the key already exists, the
            // new record is appended after the earlier ones in read order. If not, the key gets a
            // one-element list. Duplicate keys therefore keep every row rather than overwriting.
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add(my);
            }
            else
            {
                List<object> list = new List<object>();
                list.Add(my);
                _hash.Add(skey, list);
            }

        }
    }

}
