/*
 * Holds one parsed row of the GuildAttrAddition text table, including two ten-slot integer series,
 * and builds rows into a dictionary keyed by the caller's key. LoadTable hands the file path,
 * SerializableTable and the caller's dictionary to TableManager.ReaderPList. SerializableTable
 * checks the row's length against the _ID layout, fills the scalar fields and both arrays column
 * by column, and appends the instance to the list for its key. The index getters read the arrays
 * only within their fixed bounds.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace Games.Table
{
    [Serializable]
    public class Tab_GuildAttrAddition
    {
        private static string                       TAB_FILE_DATA = "Table/GuildAttrAddition.txt";
        /// <summary>
        /// Allocated with ten slots when the object is created, so SerializableTable can assign
        /// slots 0 through 9 directly. An instance that never passes through SerializableTable
        /// keeps all zeros.
        /// </summary>
        private int[]                               m_AdditionMaxByGuildLevel = new int[10];
        private int[]                               m_BaseAdditionGuildLevel = new int[10];
        private int                                 m_DecWeight;
        private int                                 m_Group;
        private int                                 m_Id;
        private int                                 m_IncWeight;
        private int                                 m_MaxValue;

        /// <summary>
        /// Fields stay at zero and both arrays stay zero-filled until SerializableTable sets them.
        /// </summary>
        public Tab_GuildAttrAddition()
        {
        }

        public static string GetInstanceFile()
        {
            return Tab_GuildAttrAddition.TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns the literal 10. It must stay equal to the array length and to the number of
        /// ID_ADDITIONMAXBYGUILDLEVEL columns.
        /// </summary>
        public int getAdditionMaxByGuildLevelCount() { return 10; }
        /// <summary>
        /// Valid indices are 0 to 9. Any other index, including a negative one, yields -1 instead
        /// of throwing, so a caller cannot tell that case from a stored -1.
        /// </summary>
        public int GetAdditionMaxByGuildLevelbyIndex(int idx)
        {
            if (idx >= 0 && idx < 10)
                return this.m_AdditionMaxByGuildLevel[idx];

            return -1;
        }

        public int getBaseAdditionGuildLevelCount() { return 10; }
        /// <summary>
        /// Uses the same bounds rule as GetAdditionMaxByGuildLevelbyIndex. Index 9 returns the
        /// value parsed from column 25, while index 10 returns -1.
        /// </summary>
        public int GetBaseAdditionGuildLevelbyIndex(int idx)
        {
            if (idx >= 0 && idx < 10)
                return this.m_BaseAdditionGuildLevel[idx];

            return -1;
        }
        public int DecWeight { get { return m_DecWeight; } } 
        public int Group { get { return m_Group; } } 
        public int Id { get { return m_Id; } } 
        public int IncWeight { get { return m_IncWeight; } } 
        public int MaxValue { get { return m_MaxValue; } } 

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // The reader fills the caller's dictionary in place. On failure this method throws
            // with the file path rather than returning false.
            if (!TableManager.ReaderPList(Tab_GuildAttrAddition.GetInstanceFile(), new SerializableTable(Tab_GuildAttrAddition.SerializableTable), _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_GuildAttrAddition.GetInstanceFile());

			return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // The layout ends at column 25, so MAX_RECORD is 26 and every row needs exactly 26
            // fields.
            if (valuesList.Length != (int)Tab_GuildAttrAddition._ID.MAX_RECORD)
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
									Tab_GuildAttrAddition.GetInstanceFile(), Tab_GuildAttrAddition._ID.MAX_RECORD, valuesList.Length);

            Tab_GuildAttrAddition newTable = new Tab_GuildAttrAddition();
            // Slot n-1 of each array comes from the column whose name ends in n. For example, slot
            // 0 comes from column 6 and slot 9 from column 15; the base series uses columns 16 to
            // 25 the same way.
            newTable.m_AdditionMaxByGuildLevel[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_ADDITIONMAXBYGUILDLEVEL1]);
            newTable.m_AdditionMaxByGuildLevel[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_ADDITIONMAXBYGUILDLEVEL2]);
            newTable.m_AdditionMaxByGuildLevel[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_ADDITIONMAXBYGUILDLEVEL3]);
            newTable.m_AdditionMaxByGuildLevel[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_ADDITIONMAXBYGUILDLEVEL4]);
            newTable.m_AdditionMaxByGuildLevel[4] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_ADDITIONMAXBYGUILDLEVEL5]);
            newTable.m_AdditionMaxByGuildLevel[5] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_ADDITIONMAXBYGUILDLEVEL6]);
            newTable.m_AdditionMaxByGuildLevel[6] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_ADDITIONMAXBYGUILDLEVEL7]);
            newTable.m_AdditionMaxByGuildLevel[7] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_ADDITIONMAXBYGUILDLEVEL8]);
            newTable.m_AdditionMaxByGuildLevel[8] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_ADDITIONMAXBYGUILDLEVEL9]);
            newTable.m_AdditionMaxByGuildLevel[9] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_ADDITIONMAXBYGUILDLEVEL10]);
            newTable.m_BaseAdditionGuildLevel[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_BASEADDITIONGUILDLEVEL1]);
            newTable.m_BaseAdditionGuildLevel[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_BASEADDITIONGUILDLEVEL2]);
            newTable.m_BaseAdditionGuildLevel[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_BASEADDITIONGUILDLEVEL3]);
            newTable.m_BaseAdditionGuildLevel[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_BASEADDITIONGUILDLEVEL4]);
            newTable.m_BaseAdditionGuildLevel[4] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_BASEADDITIONGUILDLEVEL5]);
            newTable.m_BaseAdditionGuildLevel[5] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_BASEADDITIONGUILDLEVEL6]);
            newTable.m_BaseAdditionGuildLevel[6] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_BASEADDITIONGUILDLEVEL7]);
            newTable.m_BaseAdditionGuildLevel[7] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_BASEADDITIONGUILDLEVEL8]);
            newTable.m_BaseAdditionGuildLevel[8] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_BASEADDITIONGUILDLEVEL9]);
            newTable.m_BaseAdditionGuildLevel[9] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_BASEADDITIONGUILDLEVEL10]);
            // Scalars are read by column index, not in assignment order: DecWeight comes from
            // column 3 and Group from column 5.
            newTable.m_DecWeight = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_DECWEIGHT]);
            newTable.m_Group = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_GROUP]);
            newTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_ID]);
            newTable.m_IncWeight = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_INCWEIGHT]);
            newTable.m_MaxValue = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildAttrAddition._ID.ID_MAXVALUE]);

            // A repeated key appends to the existing list instead of replacing it.
            if (_hash.ContainsKey(skey))
            {
                List<object> ret = _hash[skey];
                ret.Add(newTable);
            }
            else
            {
                List<object> ret = new List<object>();
                ret.Add(newTable);
                _hash.Add(skey, ret);
            }

        }

        private enum _ID
        {
            INVLAID_INDEX = -1,           //Invalid Index
            /// <summary>
            /// Index 1 is skipped, so column 1 counts toward MAX_RECORD but is never parsed.
            /// </summary>
            ID_ID = 0,
            ID_INCWEIGHT = 2,
            ID_DECWEIGHT = 3,
            ID_MAXVALUE = 4,
            ID_GROUP = 5,
            /// <summary>
            /// The indices from here to the end are consecutive. Adding a level column means
            /// shifting every later index and MAX_RECORD, and changing the array sizes and count
            /// methods to match.
            /// </summary>
            ID_ADDITIONMAXBYGUILDLEVEL1 = 6,
            ID_ADDITIONMAXBYGUILDLEVEL2 = 7,
            ID_ADDITIONMAXBYGUILDLEVEL3 = 8,
            ID_ADDITIONMAXBYGUILDLEVEL4 = 9,
            ID_ADDITIONMAXBYGUILDLEVEL5 = 10,
            ID_ADDITIONMAXBYGUILDLEVEL6 = 11,
            ID_ADDITIONMAXBYGUILDLEVEL7 = 12,
            ID_ADDITIONMAXBYGUILDLEVEL8 = 13,
            ID_ADDITIONMAXBYGUILDLEVEL9 = 14,
            ID_ADDITIONMAXBYGUILDLEVEL10 = 15,
            ID_BASEADDITIONGUILDLEVEL1 = 16,
            ID_BASEADDITIONGUILDLEVEL2 = 17,
            ID_BASEADDITIONGUILDLEVEL3 = 18,
            ID_BASEADDITIONGUILDLEVEL4 = 19,
            ID_BASEADDITIONGUILDLEVEL5 = 20,
            ID_BASEADDITIONGUILDLEVEL6 = 21,
            ID_BASEADDITIONGUILDLEVEL7 = 22,
            ID_BASEADDITIONGUILDLEVEL8 = 23,
            ID_BASEADDITIONGUILDLEVEL9 = 24,
            ID_BASEADDITIONGUILDLEVEL10 = 25,
            MAX_RECORD,//Max Record Define
        }
    }
}
