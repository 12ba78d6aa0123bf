/*
 * Loads the tower configuration table into Tab_ShenWuTianJiTa records, one per row, grouped in
 * lists under the caller-supplied key. LoadTable passes the path and SerializableTable to
 * TableManager.ReaderPList and throws when that fails. SerializableTable checks that the row has
 * MAX_RECORD values, converts each column named by _ID, and appends the record. The three
 * item-drop columns are packed into one array that is read through getDropCount and
 * GetDropbyIndex. The remaining columns map one-to-one onto get-only properties.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// 神武天祭塔的配置
    /// </summary>
    [Serializable]
    public class Tab_ShenWuTianJiTa
    {
        private const string TAB_FILE_DATA = "Table/ShenWuTianJiTa.txt";              // 文件名
        /// <summary>
        /// m_Name is the only string field. All the other fields, rewards and levels included, are
        /// ints parsed with ConvertToInt32.
        /// </summary>
        private int m_BossCombatAttrIndex;                                             // BossLevel等同于玩家达到该等级也应有在面对该boss时攻页守属性，可修改level代表玩家属性，暂时不做修改
        private int m_BossLevel;                                                       // Boss等级
        private int m_DaoFa;                                                           // 道法
        private int m_DropListId;                                                      // 掉落列表ID
        private int m_Exp;                                                             // 经验加成
        private int m_Gold;                                                            // 铜钱
        private int m_Id;                                                              // ID
        private int m_IsExpRedection;                                                  // 是否经验衰减（0代表不衰，1代表衰减）
        private string m_Name;                                                         // 名字
        private int m_NpcCombatAttrIndex;                                              // 杂兵CombatAttrIndex
        private int m_NpcLevel;                                                        // 杂兵等级（杂兵等级只服务于杂兵自己，被打死后根据其等级服务于经验加成的计算）
        private int m_Score;                                                           // 积分
        private int m_ShenWuTongBao;                                                   // 神武通宝
        private int m_SilverCoin;                                                      // 银币

        /// <summary>
        /// A per-instance three-slot array. SerializableTable fills [0], [1] and [2] from columns
        /// 4, 5 and 6, and GetDropbyIndex is the only reader.
        /// </summary>
        private int[] m_Drop = new int[3];                                             // 道具掉落
        /// <summary>
        /// 列定义
        /// </summary>
        private enum _ID
        {
            /// <summary>
            /// Index 1 has no member, so MAX_RECORD counts one column that is never read.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID = 0,                                                                 // ID
            ID_NAME = 2,                                                               // 名字
            ID_DAOFA = 3,                                                              // 道法
            ID_DROP1 = 4,                                                              // 道具掉落
            ID_DROP2 = 5,                                                              // 道具掉落
            ID_DROP3 = 6,                                                              // 道具掉落
            ID_NPCLEVEL = 7,                                                           // 杂兵等级（杂兵等级只服务于杂兵自己，被打死后根据其等级服务于经验加成的计算）
            ID_NPCCOMBATATTRINDEX = 8,                                                 // 杂兵CombatAttrIndex
            /// <summary>
            /// The boss level and the boss attribute index sit at columns 9 and 10, directly after
            /// the minion pair at 7 and 8.
            /// </summary>
            ID_BOSSLEVEL = 9,                                                          // Boss等级
            ID_BOSSCOMBATATTRINDEX = 10,                                               // BossLevel等同于玩家达到该等级也应有在面对该boss时攻页守属性，可修改level代表玩家属性，暂时不做修改
            ID_EXP = 11,                                                               // 经验加成
            ID_GOLD = 12,                                                              // 铜钱
            ID_SILVERCOIN = 13,                                                        // 银币
            ID_DROPLISTID = 14,                                                        // 掉落列表ID
            ID_SHENWUTONGBAO = 15,                                                     // 神武通宝
            ID_SCORE = 16,                                                             // 积分
            ID_ISEXPREDECTION = 17,                                                    // 是否经验衰减（0代表不衰，1代表衰减）
            /// <summary>
            /// Equals the highest read index, 17, plus one. SerializableTable throws for any other
            /// row length.
            /// </summary>
            MAX_RECORD = 18,                                                           // 总共多少个字段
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
		/// BossLevel等同于玩家达到该等级也应有在面对该boss时攻页守属性，可修改level代表玩家属性，暂时不做修改
		/// </summary>
		public int BossCombatAttrIndex
		{
			get { return m_BossCombatAttrIndex; }
		}

		/// <summary>
		/// Boss等级
		/// </summary>
		public int BossLevel
		{
			get { return m_BossLevel; }
		}

		/// <summary>
		/// 道法
		/// </summary>
		public int DaoFa
		{
			get { return m_DaoFa; }
		}

		/// <summary>
		/// 注意：只读接口 循环访问[0, count) 返回道具掉落类型列表
		/// </summary>
		public int getDropCount()
		{
			// Fixed at 3, the length of m_Drop. Iterate idx from 0 while it is below this count.
			return 3;
		}

		/// <summary>
		/// Returns m_Drop[idx] for idx 0, 1 or 2 and -1 for anything else. For example, idx 1
		/// yields the value from column 5, while idx 3 yields -1. A stored -1 reads the same as an
		/// out-of-range index.
		/// </summary>
		public int GetDropbyIndex(int idx)
		{
			if (idx >= 0 && idx < (3))
			{
				return m_Drop[idx];
			}
			return -1;
		}
		/// <summary>
		/// 掉落列表ID
		/// </summary>
		public int DropListId
		{
			get { return m_DropListId; }
		}

		/// <summary>
		/// 经验加成
		/// </summary>
		public int Exp
		{
			get { return m_Exp; }
		}

		/// <summary>
		/// 铜钱
		/// </summary>
		public int Gold
		{
			get { return m_Gold; }
		}

		/// <summary>
		/// ID
		/// </summary>
		public int Id
		{
			get { return m_Id; }
		}

		/// <summary>
		/// 是否经验衰减（0代表不衰，1代表衰减）
		/// </summary>
		public int IsExpRedection
		{
			get { return m_IsExpRedection; }
		}

		/// <summary>
		/// 名字
		/// </summary>
		public string Name
		{
			get { return m_Name; }
		}

		/// <summary>
		/// 杂兵CombatAttrIndex
		/// </summary>
		public int NpcCombatAttrIndex
		{
			get { return m_NpcCombatAttrIndex; }
		}

		/// <summary>
		/// 杂兵等级（杂兵等级只服务于杂兵自己，被打死后根据其等级服务于经验加成的计算）
		/// </summary>
		public int NpcLevel
		{
			get { return m_NpcLevel; }
		}

		/// <summary>
		/// 积分
		/// </summary>
		public int Score
		{
			get { return m_Score; }
		}

		/// <summary>
		/// 神武通宝
		/// </summary>
		public int ShenWuTongBao
		{
			get { return m_ShenWuTongBao; }
		}

		/// <summary>
		/// 银币
		/// </summary>
		public int SilverCoin
		{
			get { return m_SilverCoin; }
		}

		/// <summary>
        /// 装载表格数据
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // The path, SerializableTable as a delegate and the target dictionary go to
            // ReaderPList. A false result is raised as a TableException naming the path.
            if (!TableManager.ReaderPList(GetInstanceFile(),
                new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader(
                    "Load File{0} Fail!!!",
                    new object[] { GetInstanceFile() });
            }
            // Reached only on success, so the method returns true or throws and never returns
            // false.
            return true;
        }

        /// <summary>
        /// 表格数据序列化
        /// </summary>
        public static void SerializableTable(string[] valuesList,
            int skey, Dictionary<int, List<object>> _hash)
        {
            // Checked before any indexing. A row of 17 or 19 values throws with the file name, 18
            // and the actual count, and passing it keeps indices up to 17 in bounds.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    new object[] { GetInstanceFile(), _ID.MAX_RECORD,
					valuesList.Length });
            }

            Tab_ShenWuTianJiTa data = new Tab_ShenWuTianJiTa();
            // Fields are filled in name order, not column order. Because each reads a fixed index,
            // the sequence does not affect the result.
            data.m_BossCombatAttrIndex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BOSSCOMBATATTRINDEX]);
            data.m_BossLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BOSSLEVEL]);
            data.m_DaoFa = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAOFA]);
            data.m_Drop[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROP1]);
            data.m_Drop[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROP2]);
            data.m_Drop[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROP3]);
            data.m_DropListId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPLISTID]);
            data.m_Exp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXP]);
            data.m_Gold = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GOLD]);
            // Parsed from column 0 independently of skey. The caller's key alone chooses the
            // bucket this record lands in.
            data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            data.m_IsExpRedection = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISEXPREDECTION]);
            data.m_Name = (valuesList[(int)_ID.ID_NAME]);
            data.m_NpcCombatAttrIndex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCCOMBATATTRINDEX]);
            data.m_NpcLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCLEVEL]);
            data.m_Score = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE]);
            data.m_ShenWuTongBao = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENWUTONGBAO]);
            data.m_SilverCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SILVERCOIN]);
            // Rows with the same key share one list in arrival order, and later duplicates are
            // appended after earlier ones.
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
