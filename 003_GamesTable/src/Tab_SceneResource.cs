/*
 * Reads the scene resource table into Tab_SceneResource records, one per row, stored in lists
 * under the caller's key. LoadTable gives ReaderPList the path and SerializableTable and throws
 * when the read fails. SerializableTable checks for exactly six values, converts columns 0 and 2
 * through 5 into fields, and appends the record.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// Column 0 is read as SceneID. This record has no separate Id field, and its two string fields
    /// are stored exactly as the row gives them.
    /// </summary>
    [Serializable]
    public class Tab_SceneResource
    {
        private const string TAB_FILE_DATA = "Table/SceneResource.txt";               // 文件名
        private int m_BlockID;                                                         // 地形块ID
        private int m_MaxFlyHeight;                                                    // 该资源允许的最高飞行高度   0表示无法飞行
        private string m_Name;                                                         // 场景资源名字
        private string m_ResName;                                                      // 该资源在场景JSON文件中的名字
        private int m_SceneID;                                                         // 场景ID

        /// <summary>
        /// 列定义
        /// </summary>
        private enum _ID
        {
            /// <summary>
            /// Index 1 has no member, so only five of the six columns counted by MAX_RECORD are
            /// read.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_SCENEID = 0,                                                            // 场景ID
            ID_NAME = 2,                                                               // 场景资源名字
            ID_RESNAME = 3,                                                            // 该资源在场景JSON文件中的名字
            ID_MAXFLYHEIGHT = 4,                                                       // 该资源允许的最高飞行高度   0表示无法飞行
            ID_BLOCKID = 5,                                                            // 地形块ID
            MAX_RECORD = 6,                                                            // 总共多少个字段
        }

        //=======================================================================
        // Public
        //=======================================================================
        /// <summary>
        /// 返回文件名（只有装载器用）
        /// </summary>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

		/// <summary>
		/// 地形块ID
		/// </summary>
		public int BlockID
		{
			get { return m_BlockID; }
		}

		/// <summary>
		/// 该资源允许的最高飞行高度   0表示无法飞行
		/// </summary>
		public int MaxFlyHeight
		{
			get { return m_MaxFlyHeight; }
		}

		/// <summary>
		/// 场景资源名字
		/// </summary>
		public string Name
		{
			get { return m_Name; }
		}

		/// <summary>
		/// 该资源在场景JSON文件中的名字
		/// </summary>
		public string ResName
		{
			get { return m_ResName; }
		}

		/// <summary>
		/// 场景ID
		/// </summary>
		public int SceneID
		{
			get { return m_SceneID; }
		}

		/// <summary>
        /// 装载表格数据
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A false return from ReaderPList becomes a TableException naming the path. Otherwise
            // the method falls through to return true, so it never returns false.
            if (!TableManager.ReaderPList(GetInstanceFile(),
                new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader(
                    "Load File{0} Fail!!!",
                    new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// 表格数据序列化
        /// </summary>
        public static void SerializableTable(string[] valuesList,
            int skey, Dictionary<int, List<object>> _hash)
        {
            // A row must have exactly six values. Five or seven values throw before any column is
            // read, with the message showing 6 and the actual length.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    new object[] { GetInstanceFile(), _ID.MAX_RECORD,
					valuesList.Length });
            }

            Tab_SceneResource data = new Tab_SceneResource();
            data.m_BlockID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BLOCKID]);
            data.m_MaxFlyHeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXFLYHEIGHT]);
            data.m_Name = (valuesList[(int)_ID.ID_NAME]);
            data.m_ResName = (valuesList[(int)_ID.ID_RESNAME]);
            // SceneID comes from column 0 and is not compared with skey, which alone decides the
            // dictionary bucket.
            data.m_SceneID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENEID]);
            // Rows with equal keys append to one list in arrival order, so duplicates are all
            // kept.
            if (_hash.ContainsKey(skey))
            {
                List<object> objs = _hash[skey];
                objs.Add(data);
            }
            else
            {
                List<object> objs = new List<object>();
                objs.Add(data);
                _hash.Add(skey, objs);
            }
        }
    }
}
