/*
 * Describes per-scene block dimensions read from the SceneBlockInfo table: block width and height
 * and a count along each axis, all as integers. LoadTable hands the path and SerializableTable to
 * TableManager.ReaderPList. SerializableTable checks for 6 columns, converts them and appends the
 * new instance to the list under the given key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SceneBlockInfo
    {
        private const string TAB_FILE_DATA = "Table/SceneBlockInfo.txt";
        private int m_BlockHeight;
        private int m_BlockWidth;
        private int m_HeightCount;
        /// <summary>
        /// Filled from column 0; this table has no separate Id field, so column 0 holds SceneID.
        /// </summary>
        private int m_SceneID;
        private int m_WidthCount;
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int BlockHeight
        {
            get
            {
                return m_BlockHeight;
            }
        }

        public int BlockWidth
        {
            get
            {
                return m_BlockWidth;
            }
        }

        public int HeightCount
        {
            get
            {
                return m_HeightCount;
            }
        }

        public int SceneID
        {
            get
            {
                return m_SceneID;
            }
        }

        public int WidthCount
        {
            get
            {
                return m_WidthCount;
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
            // Exactly 6 columns are required; a 5-column row throws and is not stored.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SceneBlockInfo tabfile = new Tab_SceneBlockInfo();
            // Height is column 3 and width is column 2, so the assignments are not in column
            // order; width count is column 4 and height count is column 5.
            tabfile.m_BlockHeight = TableManager.ConvertToInt32(valuesList[3]);
            tabfile.m_BlockWidth = TableManager.ConvertToInt32(valuesList[2]);
            tabfile.m_HeightCount = TableManager.ConvertToInt32(valuesList[5]);
            tabfile.m_SceneID = TableManager.ConvertToInt32(valuesList[0]);
            tabfile.m_WidthCount = TableManager.ConvertToInt32(valuesList[4]);

            List<object> objectItem;
            // If two rows share a key, both records end up in the same list, in arrival order.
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

        /// <summary>
        /// Only MAX_RECORD is used at run time; column 1 has no entry and is skipped during
        /// parsing.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_SCENEID = 0,
            ID_BLOCKWIDTH = 2,
            ID_BLOCKHEIGHT = 3,
            ID_WIDTHCOUNT = 4,
            ID_HEIGHTCOUNT = 5,
            MAX_RECORD = 6
        }
    }
}
