/*
 * Represents one row of the SNSAward table, with an award name, type, box item and up to five item
 * id/count pairs, together with the static loader that fills it. LoadTable passes the table path,
 * SerializableTable and the target dictionary to TableManager.ReaderPList, and raises a
 * TableException if that call reports failure. SerializableTable checks that a row has exactly 15
 * columns, parses each column into a fresh instance and files that instance in the list for the
 * given key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SNSAward
    {
        private const string TAB_FILE_DATA = "Table/SNSAward.txt";
        private string m_AwardName;
        private int m_AwardType;
        private int m_BoxItemId;
        private int m_Id;
        /// <summary>
        /// Both five-slot arrays are indexed together: slot i of m_ItemId comes from column 5+2i
        /// and slot i of m_ItemCount from column 6+2i, so pair 0 is columns 5 and 6 and pair 4 is
        /// columns 13 and 14.
        /// </summary>
        private int[] m_ItemCount = new int[5];
        private int[] m_ItemId = new int[5];
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public string AwardName
        {
            get
            {
                return m_AwardName;
            }
        }

        public int AwardType
        {
            get
            {
                return m_AwardType;
            }
        }

        public int BoxItemId
        {
            get
            {
                return m_BoxItemId;
            }
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public int getItemCountCount()
        {
            return 5;
        }

        /// <summary>
        /// Returns -1 for an index outside 0..4, for example 5, without touching the array.
        /// </summary>
        public int GetItemCountbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 5))
            {
                return m_ItemCount[idx];
            }
            else
            {
                return -1;
            }

        }

        public int getItemIdCount()
        {
            return 5;
        }

        /// <summary>
        /// Pass the same index to GetItemCountbyIndex to get the matching count;
        /// GetItemIdbyIndex(2) reads column 9 and GetItemCountbyIndex(2) reads column 10.
        /// </summary>
        public int GetItemIdbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 5))
            {
                return m_ItemId[idx];
            }
            else
            {
                return -1;
            }

        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // A mismatched column count throws before any parsing, so a short row leaves _hash
            // unchanged.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SNSAward tabfile = new Tab_SNSAward();
            // Only AwardName is kept as the raw string; every other column goes through
            // TableManager.ConvertToInt32, and column 1 is skipped.
            tabfile.m_AwardName = valuesList[3];
            tabfile.m_AwardType = TableManager.ConvertToInt32(valuesList[2]);
            tabfile.m_BoxItemId = TableManager.ConvertToInt32(valuesList[4]);
            tabfile.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            tabfile.m_ItemCount[0] = TableManager.ConvertToInt32(valuesList[6]);
            tabfile.m_ItemCount[1] = TableManager.ConvertToInt32(valuesList[8]);
            tabfile.m_ItemCount[2] = TableManager.ConvertToInt32(valuesList[10]);
            tabfile.m_ItemCount[3] = TableManager.ConvertToInt32(valuesList[12]);
            tabfile.m_ItemCount[4] = TableManager.ConvertToInt32(valuesList[14]);
            tabfile.m_ItemId[0] = TableManager.ConvertToInt32(valuesList[5]);
            tabfile.m_ItemId[1] = TableManager.ConvertToInt32(valuesList[7]);
            tabfile.m_ItemId[2] = TableManager.ConvertToInt32(valuesList[9]);
            tabfile.m_ItemId[3] = TableManager.ConvertToInt32(valuesList[11]);
            tabfile.m_ItemId[4] = TableManager.ConvertToInt32(valuesList[13]);

            List<object> objectItem;
            // Checking ContainsKey first keeps Dictionary.Add from throwing on a repeated key; the
            // new record is appended to the existing list instead.
            if (_hash.ContainsKey(skey) == true)
            {
                objectItem = _hash[skey];
                objectItem.Add(tabfile);
            }
            else
            {
                objectItem = new List<object>();
                objectItem.Add(tabfile);
                _hash.Add(skey, objectItem);
            }
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_AWARDTYPE = 2,
            ID_AWARDNAME = 3,
            ID_BOXITEMID = 4,
            ID_ITEMID1 = 5,
            ID_ITEMCOUNT1 = 6,
            ID_ITEMID2 = 7,
            ID_ITEMCOUNT2 = 8,
            ID_ITEMID3 = 9,
            ID_ITEMCOUNT3 = 10,
            ID_ITEMID4 = 11,
            ID_ITEMCOUNT4 = 12,
            ID_ITEMID5 = 13,
            ID_ITEMCOUNT5 = 14,
            MAX_RECORD = 15
        }
    }
}
