/*
 * Builds Tab_SceneRule records from the scene rule table, one per row, and groups them by key in
 * the dictionary supplied to LoadTable. LoadTable passes the path and SerializableTable to
 * TableManager.ReaderPList and throws if it reports failure. SerializableTable enforces a width of
 * MAX_RECORD values, converts each column named in _ID to an int field, and appends the record
 * under skey. Every field is an int, so each permission flag and PK setting is exposed as the raw
 * stored number.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// 场景规则表
    /// </summary>
    [Serializable]
    public class Tab_SceneRule
    {
        private const string TAB_FILE_DATA = "Table/SceneRule.txt";                   // 文件名
        private int m_Id;                                                              // ID
        /// <summary>
        /// The three ignore-PK values come from columns 5, 6 and 7 in the order weekday, begin,
        /// end. The fields are declared in the order begin, end, weekday.
        /// </summary>
        private int m_IgnorePKValueBeginTimeDay;                                       // （全天不算红名的）起始时间
        private int m_IgnorePKValueEndTimeDay;                                         // （全天不算红名的）终止时间
        private int m_IgnorePKValueWeekDay;                                            // （全天不算红名的）星期几
        /// <summary>
        /// Permission flags are stored as ints, not bools. Callers compare against the documented 0
        /// and 1 themselves, and any other stored number passes through unchanged.
        /// </summary>
        private int m_IsCanCallTeam;                                                   // 是否能呼唤队友（0不允许1允许）
        private int m_IsCanFly;                                                        // 是否能飞行（0不允许1允许）
        private int m_IsCanMount;                                                      // 是否能上坐骑（0不允许1允许）
        private int m_IsCanPK;                                                         // 什么场景能PK切磋（0都不能1只能切磋2只能pk3都可以）
        private int m_IsCanTeamFollow;                                                 // 是否能召唤队友一起跟随（0不允许1允许）
        private int m_IsCanUseRecover;                                                 // 是否可以使用恢复
        private int m_IsCanUseXp;                                                      // 是否能用强化（0不允许1允许）
        private int m_IsIncPKValue;                                                    // 该场景是否加Pk值（0不加1加）
        private int m_PKValueDecTime;                                                  // 每隔多长时间减少一个PK值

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
            ID_ISCANPK = 2,                                                            // 什么场景能PK切磋（0都不能1只能切磋2只能pk3都可以）
            ID_PKVALUEDECTIME = 3,                                                     // 每隔多长时间减少一个PK值
            ID_ISINCPKVALUE = 4,                                                       // 该场景是否加Pk值（0不加1加）
            ID_IGNOREPKVALUEWEEKDAY = 5,                                               // （全天不算红名的）星期几
            /// <summary>
            /// The enum name has an underscore before DAY that the matching field and property
            /// names leave out. Searches for one will not find the other.
            /// </summary>
            ID_IGNOREPKVALUEBEGINTIME_DAY = 6,                                         // （全天不算红名的）起始时间
            ID_IGNOREPKVALUEENDTIME_DAY = 7,                                           // （全天不算红名的）终止时间
            ID_ISCANUSEXP = 8,                                                         // 是否能用强化（0不允许1允许）
            ID_ISCANTEAMFOLLOW = 9,                                                    // 是否能召唤队友一起跟随（0不允许1允许）
            ID_ISCANCALLTEAM = 10,                                                     // 是否能呼唤队友（0不允许1允许）
            ID_ISCANFLY = 11,                                                          // 是否能飞行（0不允许1允许）
            ID_ISCANMOUNT = 12,                                                        // 是否能上坐骑（0不允许1允许）
            ID_ISCANUSERECOVER = 13,                                                   // 是否可以使用恢复
            /// <summary>
            /// SerializableTable requires a row to have exactly this many values, 14, and throws
            /// otherwise.
            /// </summary>
            MAX_RECORD = 14,                                                           // 总共多少个字段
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
		/// ID
		/// </summary>
		public int Id
		{
			get { return m_Id; }
		}

		/// <summary>
		/// （全天不算红名的）起始时间
		/// </summary>
		public int IgnorePKValueBeginTimeDay
		{
			get { return m_IgnorePKValueBeginTimeDay; }
		}

		/// <summary>
		/// （全天不算红名的）终止时间
		/// </summary>
		public int IgnorePKValueEndTimeDay
		{
			get { return m_IgnorePKValueEndTimeDay; }
		}

		/// <summary>
		/// （全天不算红名的）星期几
		/// </summary>
		public int IgnorePKValueWeekDay
		{
			get { return m_IgnorePKValueWeekDay; }
		}

		/// <summary>
		/// 是否能呼唤队友（0不允许1允许）
		/// </summary>
		public int IsCanCallTeam
		{
			get { return m_IsCanCallTeam; }
		}

		/// <summary>
		/// 是否能飞行（0不允许1允许）
		/// </summary>
		public int IsCanFly
		{
			get { return m_IsCanFly; }
		}

		/// <summary>
		/// 是否能上坐骑（0不允许1允许）
		/// </summary>
		public int IsCanMount
		{
			get { return m_IsCanMount; }
		}

		/// <summary>
		/// 什么场景能PK切磋（0都不能1只能切磋2只能pk3都可以）
		/// </summary>
		public int IsCanPK
		{
			// Returned as the raw stored code. No range check happens here, so any integer that
			// the column yields reaches the caller.
			get { return m_IsCanPK; }
		}

		/// <summary>
		/// 是否能召唤队友一起跟随（0不允许1允许）
		/// </summary>
		public int IsCanTeamFollow
		{
			get { return m_IsCanTeamFollow; }
		}

		/// <summary>
		/// 是否可以使用恢复
		/// </summary>
		public int IsCanUseRecover
		{
			get { return m_IsCanUseRecover; }
		}

		/// <summary>
		/// 是否能用强化（0不允许1允许）
		/// </summary>
		public int IsCanUseXp
		{
			get { return m_IsCanUseXp; }
		}

		/// <summary>
		/// 该场景是否加Pk值（0不加1加）
		/// </summary>
		public int IsIncPKValue
		{
			get { return m_IsIncPKValue; }
		}

		/// <summary>
		/// 每隔多长时间减少一个PK值
		/// </summary>
		public int PKValueDecTime
		{
			get { return m_PKValueDecTime; }
		}

		/// <summary>
        /// 装载表格数据
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // ReaderPList gets the path, SerializableTable as a delegate and the target
            // dictionary. Failure is reported by throwing a TableException that names the path.
            if (!TableManager.ReaderPList(GetInstanceFile(),
                new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader(
                    "Load File{0} Fail!!!",
                    new object[] { GetInstanceFile() });
            }
            // Reached only after a successful read, so the result is always true when the method
            // returns at all.
            return true;
        }

        /// <summary>
        /// 表格数据序列化
        /// </summary>
        public static void SerializableTable(string[] valuesList,
            int skey, Dictionary<int, List<object>> _hash)
        {
            // Checked before any column is indexed. A row of 13 or 15 values throws with the file
            // name, 14 and the actual count.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    new object[] { GetInstanceFile(), _ID.MAX_RECORD,
					valuesList.Length });
            }

            Tab_SceneRule data = new Tab_SceneRule();
            // Assignments follow field-name order. Each one reads its own fixed column, so the
            // order has no effect on the record.
            data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            data.m_IgnorePKValueBeginTimeDay = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IGNOREPKVALUEBEGINTIME_DAY]);
            data.m_IgnorePKValueEndTimeDay = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IGNOREPKVALUEENDTIME_DAY]);
            data.m_IgnorePKValueWeekDay = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IGNOREPKVALUEWEEKDAY]);
            data.m_IsCanCallTeam = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANCALLTEAM]);
            data.m_IsCanFly = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANFLY]);
            data.m_IsCanMount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANMOUNT]);
            data.m_IsCanPK = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANPK]);
            data.m_IsCanTeamFollow = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANTEAMFOLLOW]);
            data.m_IsCanUseRecover = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANUSERECOVER]);
            data.m_IsCanUseXp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANUSEXP]);
            data.m_IsIncPKValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISINCPKVALUE]);
            data.m_PKValueDecTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PKVALUEDECTIME]);
            // Records sharing a key go into one list in arrival order. Repeated keys append rather
            // than overwrite.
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
