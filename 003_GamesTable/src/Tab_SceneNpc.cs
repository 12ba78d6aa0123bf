/*
 * Loads the scene NPC placement table row by row into Tab_SceneNpc records and groups them by key
 * in a caller-supplied dictionary. LoadTable passes the file path and SerializableTable to
 * TableManager.ReaderPList and throws if the read reports failure. SerializableTable requires
 * exactly MAX_RECORD values per row, converts the columns named by _ID into private fields and
 * appends the record under skey. After that, records are read-only through their properties.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// 场景中NPC列表
    /// </summary>
    [Serializable]
    public class Tab_SceneNpc
    {
        private const string TAB_FILE_DATA = "Table/SceneNpc.txt";                    // 文件名
        private int m_DataID;                                                          // NPC数据ID（参考NPC表）
        /// <summary>
        /// Facing, fly height and the two position coordinates are the float fields. SpriteName is
        /// the only string, and every other field is an int parsed with ConvertToInt32.
        /// </summary>
        private float m_FaceDirection;                                                 // 初始朝向金（0～2PI）
        private float m_FlyHeight;                                                     // 飞行高度
        private int m_FlyStat;                                                         // 飞行状态（0表示非飞行状态，1表示飞行状态，由策划配置）
        private int m_Id;                                                              // ID
        private int m_LimitSceneInst;                                                  // 该场景的场景实例限制（即该NPC对场景实例个数的限制，若出现的实例个数超过限制则无该NPC  -1表示无限制）
        private float m_PosX;                                                          // 该NPC的X坐标（世界坐标）
        private float m_PosZ;                                                          // 该NPC的Z坐标（世界坐标）
        private int m_SceneID;                                                         // 该列所属的场景ID
        private string m_SpriteName;                                                   // 该场景物体名字
        private int m_StartPatrolId;                                                   // 该NPC初始的巡逻路径ID（无则填0）

        /// <summary>
        /// 列定义
        /// </summary>
        private enum _ID
        {
            /// <summary>
            /// Zero-based positions in a row. Value 1 has no member, so the second column counts
            /// toward MAX_RECORD but is never read.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID = 0,                                                                 // ID
            ID_SCENEID = 2,                                                            // 该列所属的场景ID
            ID_DATAID = 3,                                                             // NPC数据ID（参考NPC表）
            ID_POSX = 4,                                                               // 该NPC的X坐标（世界坐标）
            ID_POSZ = 5,                                                               // 该NPC的Z坐标（世界坐标）
            ID_FACEDIRECTION = 6,                                                      // 初始朝向金（0～2PI）
            ID_FLYSTAT = 7,                                                            // 飞行状态（0表示非飞行状态，1表示飞行状态，由策划配置）
            ID_LIMITSCENEINST = 8,                                                     // 该场景的场景实例限制（即该NPC对场景实例个数的限制，若出现的实例个数超过限制则无该NPC  -1表示无限制）
            ID_STARTPATROLID = 9,                                                      // 该NPC初始的巡逻路径ID（无则填0）
            ID_FLYHEIGHT = 10,                                                         // 飞行高度
            ID_SPRITENAME = 11,                                                        // 该场景物体名字
            /// <summary>
            /// Equals the highest read index, 11, plus one. SerializableTable throws for any row
            /// whose length is not exactly this.
            /// </summary>
            MAX_RECORD = 12,                                                           // 总共多少个字段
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
		/// NPC数据ID（参考NPC表）
		/// </summary>
		public int DataID
		{
			get { return m_DataID; }
		}

		/// <summary>
		/// 初始朝向金（0～2PI）
		/// </summary>
		public float FaceDirection
		{
			get { return m_FaceDirection; }
		}

		/// <summary>
		/// 飞行高度
		/// </summary>
		public float FlyHeight
		{
			get { return m_FlyHeight; }
		}

		/// <summary>
		/// 飞行状态（0表示非飞行状态，1表示飞行状态，由策划配置）
		/// </summary>
		public int FlyStat
		{
			get { return m_FlyStat; }
		}

		/// <summary>
		/// ID
		/// </summary>
		public int Id
		{
			get { return m_Id; }
		}

		/// <summary>
		/// 该场景的场景实例限制（即该NPC对场景实例个数的限制，若出现的实例个数超过限制则无该NPC  -1表示无限制）
		/// </summary>
		public int LimitSceneInst
		{
			// Returned as the raw stored int, so a -1 comes back unchanged and callers interpret
			// it themselves.
			get { return m_LimitSceneInst; }
		}

		/// <summary>
		/// 该NPC的X坐标（世界坐标）
		/// </summary>
		public float PosX
		{
			get { return m_PosX; }
		}

		/// <summary>
		/// 该NPC的Z坐标（世界坐标）
		/// </summary>
		public float PosZ
		{
			get { return m_PosZ; }
		}

		/// <summary>
		/// 该列所属的场景ID
		/// </summary>
		public int SceneID
		{
			get { return m_SceneID; }
		}

		/// <summary>
		/// 该场景物体名字
		/// </summary>
		public string SpriteName
		{
			get { return m_SpriteName; }
		}

		/// <summary>
		/// 该NPC初始的巡逻路径ID（无则填0）
		/// </summary>
		public int StartPatrolId
		{
			get { return m_StartPatrolId; }
		}

		/// <summary>
        /// 装载表格数据
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // The path, this class's SerializableTable as a delegate and the target dictionary go
            // to ReaderPList. A false result becomes a TableException that names the path.
            if (!TableManager.ReaderPList(GetInstanceFile(),
                new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader(
                    "Load File{0} Fail!!!",
                    new object[] { GetInstanceFile() });
            }
            // Reached only when the read succeeded, so the method returns true or throws and never
            // returns false.
            return true;
        }

        /// <summary>
        /// 表格数据序列化
        /// </summary>
        public static void SerializableTable(string[] valuesList,
            int skey, Dictionary<int, List<object>> _hash)
        {
            // Checked before any column is indexed. A row of 11 or 13 values throws with the file
            // name, the expected 12 and the actual count. Once past this check, every index up to
            // 11 is in range.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    new object[] { GetInstanceFile(), _ID.MAX_RECORD,
					valuesList.Length });
            }

            Tab_SceneNpc data = new Tab_SceneNpc();
            // Fields are assigned in name order, not column order. Each assignment reads a fixed
            // index, so reordering these lines changes nothing.
            data.m_DataID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DATAID]);
            data.m_FaceDirection = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FACEDIRECTION]);
            data.m_FlyHeight = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FLYHEIGHT]);
            data.m_FlyStat = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FLYSTAT]);
            // Parsed from column 0 separately from skey, the key the caller chose for grouping.
            // The two are not compared.
            data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            data.m_LimitSceneInst = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LIMITSCENEINST]);
            data.m_PosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSX]);
            data.m_PosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSZ]);
            data.m_SceneID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENEID]);
            data.m_SpriteName = (valuesList[(int)_ID.ID_SPRITENAME]);
            data.m_StartPatrolId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STARTPATROLID]);
            // Rows with the same key accumulate in one list in arrival order. A duplicate is
            // appended, never replaced.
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
