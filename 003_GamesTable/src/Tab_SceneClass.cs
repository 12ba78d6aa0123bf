/*
 * Turns each row of the scene-class text table into one Tab_SceneClass record and files it in a
 * dictionary the caller supplies. LoadTable gives TableManager.ReaderPList the table path and this
 * class's SerializableTable. SerializableTable checks that a row has exactly MAX_RECORD values,
 * converts each column that the private _ID enum names into a field, and appends the record to the
 * list stored under the given key. Only SerializableTable writes the fields. After loading, they
 * are read through get-only properties and through the index accessor for the three relive types.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// 场景类型表
    /// </summary>
    [Serializable]
    public class Tab_SceneClass
    {
        /// <summary>
        /// The relative path that GetInstanceFile returns. It is both the file handed to the reader
        /// and the name shown in both load error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/SceneClass.txt";                  // 文件名
        private int m_BGMusic;                                                         // 场景背景音乐
        private int m_CanUsePlanScene;                                                 // 是否可以开启计划传送（0表示可以，1表示不可以）
        private int m_ChangeTab;                                                       // 切换区域切换TAB
        private int m_CopySceneID;                                                     // 对应副本场景ID
        private int m_CopySceneReEnterable;                                            // 副本能否重复进入（0表示不能，1表示能）
        private int m_EnterNoticeDicID;                                                // 场景可进入提示（如场景消失，该场景直接重定向到其它场景时，使用）
        private int m_EnterSceneEffect;                                                // 进入场景时（或瞬移）时场景的特效（可用于2个场景的判断渲染出传送点处的特效）
        /// <summary>
        /// The eight float fields are EntryX/EntryZ, SafeX/SafeZ, the two player-view values and
        /// the two seamless offsets, and all are parsed with ConvertToSingle. The three string
        /// fields are stored as given, and every other field goes through ConvertToInt32.
        /// </summary>
        private float m_EntryX;                                                        // 怪物入口点世界范围内的X坐标
        private float m_EntryZ;                                                        // 怪物入口点世界范围内的Z坐标
        private int m_GroupNormalSize;                                                 // LogicEngine每帧操作的包容纳量（所有需要每帧处理逻辑的对象需用Group）
        private int m_GroupPauseSize;                                                  // 同上只是在暂停时的需要数量
        private int m_GroupSlowSize;                                                   // 同上只是在慢镜头时的需要数量
        private int m_Id;                                                              // ID
        private int m_IsBigWorldLoad;                                                  // 该场景是否涉及大世界加载（包括竞技场，个人boss，诛伐之路，不包括世界boss，还有其他场景也很可能用到大世界加载进入方式）
        /// <summary>
        /// This field has the same description as m_IsBigWorldLoad, but SerializableTable fills it
        /// from column 6 and m_IsBigWorldLoad from column 7. The two can therefore differ within
        /// one row.
        /// </summary>
        private int m_IsOriginalWorldLoad;                                             // 该场景是否涉及大世界加载（包括竞技场，个人boss，诛伐之路，不包括世界boss，还有其他场景也很可能用到大世界加载进入方式）
        private int m_LeaveSceneEffect;                                                // 离开场景时（或瞬移）时场景的特效（可用于2个场景的判断渲染出传送点处的特效）
        private int m_Length;                                                          // 该场景X轴单位区间对应于A星中单元格（0.5米）个数
        private int m_MaxInstCount;                                                    // 每个地图类型同时最多并存的实例个数（0表示不限制）
        /// <summary>
        /// One of three string fields, with m_Obstacle and m_SceneMapTexture. Each takes the row's
        /// text exactly as supplied, with no conversion.
        /// </summary>
        private string m_Name;                                                         // 名称
        private string m_Obstacle;                                                     // 场景避障文件
        private float m_PlayerViewEdgeInc;                                             // 玩家的可视圆半径变化容限
        private float m_PlayerViewRadius;                                              // 玩家的可视圆半径（第一级）
        /// <summary>
        /// The three player caps come from consecutive columns 19, 20 and 21. They are kept as raw
        /// ints, so a stored -1 reaches callers unchanged.
        /// </summary>
        private int m_PlayersMaxA;                                                     // 玩家数上限A（-1为必然不允许出现该数量报错）
        private int m_PlayersMaxB;                                                     // 玩家数上限B（-1为必然不允许出现该数量报错）
        private int m_PlayersMaxC;                                                     // 玩家数上限C（-1为必然不允许出现该数量报错）
        private int m_ReliveEntryNum;                                                  // 从入口处传送出的复活点
        private int m_ReliveOriginalNum;                                               // 从出生地传送出的复活点编号
        private int m_SafeAreaIndex;                                                   // 所属安全区域 －1表示非安全区域
        private float m_SafeX;                                                         // 本场景内的复活点（入口）的X坐标
        private float m_SafeZ;                                                         // 本场景内的复活点（入口）的Z坐标
        /// <summary>
        /// The minimap texture sizes are separate values from m_Width and m_Length, which count
        /// path-grid cells. Nothing in this class relates the two sets.
        /// </summary>
        private int m_SceneMapHeight;                                                  // 该场景小地图纹理的高度（预计都为512）
        private int m_SceneMapLogicWidth;                                              // 该场景小地图纹理的逻辑宽度（和Scene.txt长宽搭配使用，仅供参考）
        private string m_SceneMapTexture;                                              // 该场景小地图纹理的资源地址
        private int m_SceneMapWidth;                                                   // 该场景小地图纹理的宽度（预计都为512）
        private int m_SceneResource;                                                   // 场景资源ID
        private int m_SceneRuleID;                                                     // 场景规则ID（与服务器SCENERULE.txt中的ID一致）
        private float m_SeamlessOffSetX;                                               // 无缝地图X偏移
        private float m_SeamlessOffsetZ;                                               // 无缝地图Z偏移
        private int m_Type;                                                            // 该场景所属类型
        private int m_WMEnterLevelLimit;                                               // 进入世界boss的等级限制 （完全复制ID）
        private int m_Width;                                                           // 该场景X轴全长对应于A星中总共会占用的单元格（0.5米）个数

        /// <summary>
        /// Allocated per instance, so every record owns its own three slots. SerializableTable
        /// fills index 0, 1 and 2 from columns 25, 26 and 27. Only getReliveTypeCount and
        /// GetReliveTypebyIndex expose the slots.
        /// </summary>
        private int[] m_ReliveType = new int[3];                                       // 场景当个点死亡后复活不一样的类型

        /// <summary>
        /// 列定义
        /// </summary>
        private enum _ID
        {
            /// <summary>
            /// Each value is a zero-based position in a row's values array. No member has the value
            /// 1, so the second column counts toward MAX_RECORD but is never read. After ID_ID = 0
            /// the members run from 2 to 44.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID = 0,                                                                 // ID
            ID_NAME = 2,                                                               // 名称
            ID_SCENERESOURCE = 3,                                                      // 场景资源ID
            ID_SCENERULEID = 4,                                                        // 场景规则ID（与服务器SCENERULE.txt中的ID一致）
            ID_TYPE = 5,                                                               // 该场景所属类型
            ID_ISORIGINALWORLDLOAD = 6,                                                // 该场景是否涉及大世界加载（包括竞技场，个人boss，诛伐之路，不包括世界boss，还有其他场景也很可能用到大世界加载进入方式）
            ID_ISBIGWORLDLOAD = 7,                                                     // 该场景是否涉及大世界加载（包括竞技场，个人boss，诛伐之路，不包括世界boss，还有其他场景也很可能用到大世界加载进入方式）
            ID_LENGTH = 8,                                                             // 该场景X轴单位区间对应于A星中单元格（0.5米）个数
            ID_WIDTH = 9,                                                              // 该场景X轴全长对应于A星中总共会占用的单元格（0.5米）个数
            ID_OBSTACLE = 10,                                                          // 场景避障文件
            ID_SCENEMAPTEXTURE = 11,                                                   // 该场景小地图纹理的资源地址
            ID_SCENEMAPWIDTH = 12,                                                     // 该场景小地图纹理的宽度（预计都为512）
            ID_SCENEMAPHEIGHT = 13,                                                    // 该场景小地图纹理的高度（预计都为512）
            ID_SCENEMAPLOGICWIDTH = 14,                                                // 该场景小地图纹理的逻辑宽度（和Scene.txt长宽搭配使用，仅供参考）
            ID_BGMUSIC = 15,                                                           // 场景背景音乐
            ID_COPYSCENEID = 16,                                                       // 对应副本场景ID
            ID_COPYSCENEREENTERABLE = 17,                                              // 副本能否重复进入（0表示不能，1表示能）
            ID_MAXINSTCOUNT = 18,                                                      // 每个地图类型同时最多并存的实例个数（0表示不限制）
            ID_PLAYERSMAXA = 19,                                                       // 玩家数上限A（-1为必然不允许出现该数量报错）
            ID_PLAYERSMAXB = 20,                                                       // 玩家数上限B（-1为必然不允许出现该数量报错）
            ID_PLAYERSMAXC = 21,                                                       // 玩家数上限C（-1为必然不允许出现该数量报错）
            ID_GROUPNORMALSIZE = 22,                                                   // LogicEngine每帧操作的包容纳量（所有需要每帧处理逻辑的对象需用Group）
            /// <summary>
            /// Slow is column 23 and pause is column 24, the reverse of the order the fields are
            /// declared in. The mapping follows these numbers, not field order.
            /// </summary>
            ID_GROUPSLOWSIZE = 23,                                                     // 同上只是在慢镜头时的需要数量
            ID_GROUPPAUSESIZE = 24,                                                    // 同上只是在暂停时的需要数量
            ID_RELIVETYPE_1 = 25,                                                      // 场景当个点死亡后复活不一样的类型1
            ID_RELIVETYPE_2 = 26,                                                      // 场景当个点死亡后复活不一样的类型2
            ID_RELIVETYPE_3 = 27,                                                      // 场景当个点死亡后复活不一样的类型3
            ID_ENTRY_X = 28,                                                           // 怪物入口点世界范围内的X坐标
            ID_ENTRY_Z = 29,                                                           // 怪物入口点世界范围内的Z坐标
            ID_SAFE_X = 30,                                                            // 本场景内的复活点（入口）的X坐标
            ID_SAFE_Z = 31,                                                            // 本场景内的复活点（入口）的Z坐标
            ID_RELIVEORIGINALNUM = 32,                                                 // 从出生地传送出的复活点编号
            ID_RELIVEENTRYNUM = 33,                                                    // 从入口处传送出的复活点
            ID_ENTERSCENEEFFECT = 34,                                                  // 进入场景时（或瞬移）时场景的特效（可用于2个场景的判断渲染出传送点处的特效）
            ID_LEAVESCENEEFFECT = 35,                                                  // 离开场景时（或瞬移）时场景的特效（可用于2个场景的判断渲染出传送点处的特效）
            ID_WMENTERLEVELLIMIT = 36,                                                 // 进入世界boss的等级限制 （完全复制ID）
            ID_ENTERNOTICEDICID = 37,                                                  // 场景可进入提示（如场景消失，该场景直接重定向到其它场景时，使用）
            ID_CANUSEPLANSCENE = 38,                                                   // 是否可以开启计划传送（0表示可以，1表示不可以）
            ID_PLAYERVIEWRADIUS = 39,                                                  // 玩家的可视圆半径（第一级）
            ID_PLAYERVIEWEDGEINC = 40,                                                 // 玩家的可视圆半径变化容限
            ID_CHANGETAB = 41,                                                         // 切换区域切换TAB
            ID_SAFEAREAINDEX = 42,                                                     // 所属安全区域 －1表示非安全区域
            ID_SEAMLESSOFFSETX = 43,                                                   // 无缝地图X偏移
            ID_SEAMLESSOFFSETZ = 44,                                                   // 无缝地图Z偏移
            /// <summary>
            /// Must equal the row width. With columns 0 through 44 it is 45, and SerializableTable
            /// rejects any row whose length differs even by one. Adding a column means adding a
            /// member and raising this value at the same time.
            /// </summary>
            MAX_RECORD = 45,                                                           // 总共多少个字段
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
		/// 场景背景音乐
		/// </summary>
		public int BGMusic
		{
			get { return m_BGMusic; }
		}

		/// <summary>
		/// 是否可以开启计划传送（0表示可以，1表示不可以）
		/// </summary>
		public int CanUsePlanScene
		{
			// This flag, like the other flags in this class, is returned as the stored int rather
			// than a bool. Callers compare it against the documented numbers themselves.
			get { return m_CanUsePlanScene; }
		}

		/// <summary>
		/// 切换区域切换TAB
		/// </summary>
		public int ChangeTab
		{
			get { return m_ChangeTab; }
		}

		/// <summary>
		/// 对应副本场景ID
		/// </summary>
		public int CopySceneID
		{
			get { return m_CopySceneID; }
		}

		/// <summary>
		/// 副本能否重复进入（0表示不能，1表示能）
		/// </summary>
		public int CopySceneReEnterable
		{
			get { return m_CopySceneReEnterable; }
		}

		/// <summary>
		/// 场景可进入提示（如场景消失，该场景直接重定向到其它场景时，使用）
		/// </summary>
		public int EnterNoticeDicID
		{
			get { return m_EnterNoticeDicID; }
		}

		/// <summary>
		/// 进入场景时（或瞬移）时场景的特效（可用于2个场景的判断渲染出传送点处的特效）
		/// </summary>
		public int EnterSceneEffect
		{
			get { return m_EnterSceneEffect; }
		}

		/// <summary>
		/// 怪物入口点世界范围内的X坐标
		/// </summary>
		public float EntryX
		{
			get { return m_EntryX; }
		}

		/// <summary>
		/// 怪物入口点世界范围内的Z坐标
		/// </summary>
		public float EntryZ
		{
			get { return m_EntryZ; }
		}

		/// <summary>
		/// LogicEngine每帧操作的包容纳量（所有需要每帧处理逻辑的对象需用Group）
		/// </summary>
		public int GroupNormalSize
		{
			get { return m_GroupNormalSize; }
		}

		/// <summary>
		/// 同上只是在暂停时的需要数量
		/// </summary>
		public int GroupPauseSize
		{
			get { return m_GroupPauseSize; }
		}

		/// <summary>
		/// 同上只是在慢镜头时的需要数量
		/// </summary>
		public int GroupSlowSize
		{
			get { return m_GroupSlowSize; }
		}

		/// <summary>
		/// ID
		/// </summary>
		public int Id
		{
			get { return m_Id; }
		}

		/// <summary>
		/// 该场景是否涉及大世界加载（包括竞技场，个人boss，诛伐之路，不包括世界boss，还有其他场景也很可能用到大世界加载进入方式）
		/// </summary>
		public int IsBigWorldLoad
		{
			get { return m_IsBigWorldLoad; }
		}

		/// <summary>
		/// 该场景是否涉及大世界加载（包括竞技场，个人boss，诛伐之路，不包括世界boss，还有其他场景也很可能用到大世界加载进入方式）
		/// </summary>
		public int IsOriginalWorldLoad
		{
			get { return m_IsOriginalWorldLoad; }
		}

		/// <summary>
		/// 离开场景时（或瞬移）时场景的特效（可用于2个场景的判断渲染出传送点处的特效）
		/// </summary>
		public int LeaveSceneEffect
		{
			get { return m_LeaveSceneEffect; }
		}

		/// <summary>
		/// 该场景X轴单位区间对应于A星中单元格（0.5米）个数
		/// </summary>
		public int Length
		{
			get { return m_Length; }
		}

		/// <summary>
		/// 每个地图类型同时最多并存的实例个数（0表示不限制）
		/// </summary>
		public int MaxInstCount
		{
			get { return m_MaxInstCount; }
		}

		/// <summary>
		/// 名称
		/// </summary>
		public string Name
		{
			get { return m_Name; }
		}

		/// <summary>
		/// 场景避障文件
		/// </summary>
		public string Obstacle
		{
			get { return m_Obstacle; }
		}

		/// <summary>
		/// 玩家的可视圆半径变化容限
		/// </summary>
		public float PlayerViewEdgeInc
		{
			get { return m_PlayerViewEdgeInc; }
		}

		/// <summary>
		/// 玩家的可视圆半径（第一级）
		/// </summary>
		public float PlayerViewRadius
		{
			get { return m_PlayerViewRadius; }
		}

		/// <summary>
		/// 玩家数上限A（-1为必然不允许出现该数量报错）
		/// </summary>
		public int PlayersMaxA
		{
			get { return m_PlayersMaxA; }
		}

		/// <summary>
		/// 玩家数上限B（-1为必然不允许出现该数量报错）
		/// </summary>
		public int PlayersMaxB
		{
			get { return m_PlayersMaxB; }
		}

		/// <summary>
		/// 玩家数上限C（-1为必然不允许出现该数量报错）
		/// </summary>
		public int PlayersMaxC
		{
			get { return m_PlayersMaxC; }
		}

		/// <summary>
		/// 从入口处传送出的复活点
		/// </summary>
		public int ReliveEntryNum
		{
			get { return m_ReliveEntryNum; }
		}

		/// <summary>
		/// 从出生地传送出的复活点编号
		/// </summary>
		public int ReliveOriginalNum
		{
			get { return m_ReliveOriginalNum; }
		}

		/// <summary>
		/// 注意：只读接口 循环访问[0, count) 返回复活点类型列表
		/// </summary>
		public int getReliveTypeCount()
		{
			// Fixed at 3 to match the length of m_ReliveType and the three relive-type columns.
			// Loops should run idx from 0 while idx is below this count.
			return 3;
		}

		/// <summary>
		/// Returns m_ReliveType[idx] when 0 &lt;= idx &lt; 3 and -1 otherwise. For example, idx 2
		/// yields the value parsed from column 27, while idx 3 or idx -1 yields -1. A row that
		/// stores -1 in one of those columns reads the same as an out-of-range index.
		/// </summary>
		public int GetReliveTypebyIndex(int idx)
		{
			if (idx >= 0 && idx < (3))
			{
				return m_ReliveType[idx];
			}
			return -1;
		}

		/// <summary>
		/// 所属安全区域 －1表示非安全区域
		/// </summary>
		public int SafeAreaIndex
		{
			get { return m_SafeAreaIndex; }
		}

		/// <summary>
		/// 本场景内的复活点（入口）的X坐标
		/// </summary>
		public float SafeX
		{
			get { return m_SafeX; }
		}

		/// <summary>
		/// 本场景内的复活点（入口）的Z坐标
		/// </summary>
		public float SafeZ
		{
			get { return m_SafeZ; }
		}

		/// <summary>
		/// 该场景小地图纹理的高度（预计都为512）
		/// </summary>
		public int SceneMapHeight
		{
			get { return m_SceneMapHeight; }
		}

		/// <summary>
		/// 该场景小地图纹理的逻辑宽度（和Scene.txt长宽搭配使用，仅供参考）
		/// </summary>
		public int SceneMapLogicWidth
		{
			get { return m_SceneMapLogicWidth; }
		}

		/// <summary>
		/// 该场景小地图纹理的资源地址
		/// </summary>
		public string SceneMapTexture
		{
			get { return m_SceneMapTexture; }
		}

		/// <summary>
		/// 该场景小地图纹理的宽度（预计都为512）
		/// </summary>
		public int SceneMapWidth
		{
			get { return m_SceneMapWidth; }
		}

		/// <summary>
		/// 场景资源ID
		/// </summary>
		public int SceneResource
		{
			get { return m_SceneResource; }
		}

		/// <summary>
		/// 场景规则ID（与服务器SCENERULE.txt中的ID一致）
		/// </summary>
		public int SceneRuleID
		{
			get { return m_SceneRuleID; }
		}

		/// <summary>
		/// 无缝地图X偏移
		/// </summary>
		public float SeamlessOffSetX
		{
			get { return m_SeamlessOffSetX; }
		}

		/// <summary>
		/// 无缝地图Z偏移
		/// </summary>
		public float SeamlessOffsetZ
		{
			get { return m_SeamlessOffsetZ; }
		}

		/// <summary>
		/// 该场景所属类型
		/// </summary>
		public int Type
		{
			get { return m_Type; }
		}

		/// <summary>
		/// 进入世界boss的等级限制 （完全复制ID）
		/// </summary>
		public int WMEnterLevelLimit
		{
			get { return m_WMEnterLevelLimit; }
		}

		/// <summary>
		/// 该场景X轴全长对应于A星中总共会占用的单元格（0.5米）个数
		/// </summary>
		public int Width
		{
			get { return m_Width; }
		}

		/// <summary>
        /// 装载表格数据
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // ReaderPList receives the file path, this class's SerializableTable wrapped as a
            // delegate, and the destination dictionary. A false return is turned into a
            // TableException that carries the path.
            if (!TableManager.ReaderPList(GetInstanceFile(),
                new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader(
                    "Load File{0} Fail!!!",
                    new object[] { GetInstanceFile() });
            }
            // Reached only after a successful read, so the method either returns true or throws.
            // It never returns false.
            return true;
        }

        /// <summary>
        /// 表格数据序列化
        /// </summary>
        public static void SerializableTable(string[] valuesList,
            int skey, Dictionary<int, List<object>> _hash)
        {
            // The exact length check runs before any indexing. A row of 44 or 46 values throws
            // with the file name, the expected 45 and the actual count. Passing this check also
            // guarantees that every fixed index below is in bounds.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    new object[] { GetInstanceFile(), _ID.MAX_RECORD,
					valuesList.Length });
            }

            // A fresh record for each row. The fields are private and have no setters, so this
            // method is the only place they receive values.
            Tab_SceneClass data = new Tab_SceneClass();
            // Assignments run in field-name order rather than column order. Each one reads its own
            // fixed index, so the sequence has no effect on the result.
            data.m_BGMusic = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BGMUSIC]);
            data.m_CanUsePlanScene = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CANUSEPLANSCENE]);
            data.m_ChangeTab = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHANGETAB]);
            data.m_CopySceneID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COPYSCENEID]);
            data.m_CopySceneReEnterable = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COPYSCENEREENTERABLE]);
            data.m_EnterNoticeDicID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENTERNOTICEDICID]);
            data.m_EnterSceneEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENTERSCENEEFFECT]);
            data.m_EntryX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ENTRY_X]);
            data.m_EntryZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ENTRY_Z]);
            data.m_GroupNormalSize = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUPNORMALSIZE]);
            data.m_GroupPauseSize = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUPPAUSESIZE]);
            data.m_GroupSlowSize = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUPSLOWSIZE]);
            // m_Id is parsed from column 0 independently of skey. The dictionary key is whatever
            // the caller passes, and this method never compares a record's Id with the key it is
            // filed under.
            data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            data.m_IsBigWorldLoad = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIGWORLDLOAD]);
            data.m_IsOriginalWorldLoad = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISORIGINALWORLDLOAD]);
            data.m_LeaveSceneEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEAVESCENEEFFECT]);
            data.m_Length = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LENGTH]);
            data.m_MaxInstCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXINSTCOUNT]);
            data.m_Name = (valuesList[(int)_ID.ID_NAME]);
            data.m_Obstacle = (valuesList[(int)_ID.ID_OBSTACLE]);
            data.m_PlayerViewEdgeInc = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PLAYERVIEWEDGEINC]);
            data.m_PlayerViewRadius = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PLAYERVIEWRADIUS]);
            data.m_PlayersMaxA = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PLAYERSMAXA]);
            data.m_PlayersMaxB = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PLAYERSMAXB]);
            data.m_PlayersMaxC = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PLAYERSMAXC]);
            data.m_ReliveEntryNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELIVEENTRYNUM]);
            data.m_ReliveOriginalNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELIVEORIGINALNUM]);
            // The relive types fill the array in column order: 25 into [0], 26 into [1] and 27
            // into [2]. These are the values GetReliveTypebyIndex returns for 0, 1 and 2.
            data.m_ReliveType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELIVETYPE_1]);
            data.m_ReliveType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELIVETYPE_2]);
            data.m_ReliveType[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELIVETYPE_3]);
            data.m_SafeAreaIndex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SAFEAREAINDEX]);
            data.m_SafeX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SAFE_X]);
            data.m_SafeZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SAFE_Z]);
            data.m_SceneMapHeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENEMAPHEIGHT]);
            data.m_SceneMapLogicWidth = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENEMAPLOGICWIDTH]);
            data.m_SceneMapTexture = (valuesList[(int)_ID.ID_SCENEMAPTEXTURE]);
            data.m_SceneMapWidth = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENEMAPWIDTH]);
            data.m_SceneResource = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENERESOURCE]);
            data.m_SceneRuleID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENERULEID]);
            data.m_SeamlessOffSetX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SEAMLESSOFFSETX]);
            data.m_SeamlessOffsetZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SEAMLESSOFFSETZ]);
            data.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
            data.m_WMEnterLevelLimit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WMENTERLEVELLIMIT]);
            data.m_Width = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WIDTH]);
            // Rows that share a key are grouped. The first row creates a one-element list, and
            // later rows append in arrival order, so duplicates are kept rather than rejected. For
            // two rows with key 5, the dictionary ends with one entry whose list holds both
            // records in read order.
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
