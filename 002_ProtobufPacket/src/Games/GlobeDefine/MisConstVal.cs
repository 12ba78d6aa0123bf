/*
 * Static mission data: numeric limits and ids, a table of navigation points grouped by an int key,
 * three-entry data-id groups, a mission-to-copy-scene map and a list of auto-team target ids, plus
 * two lookups over the last two. Every member is static, so each collection is created once when
 * the type is first used and then shared by every caller; the two lookups only read. ScenePos is
 * the element type of the navigation table.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.GlobeDefine
{
    /// <summary>
    /// Declared without an access modifier, so it is visible only inside its own assembly. It has
    /// no instance members; everything is reached through the type name.
    /// </summary>
    class MisConstVal
    {
        /// <summary>
        /// These two limits are typed as byte and fit in its 0–255 range; when they are compared
        /// with int counts they widen to int.
        /// </summary>
        public const byte MAX_MISSION_PARAM_NUM = 8; //一个任务最多参数个数
        public const byte MAX_CHAR_MISSION_NUM = 18; //角色最多同时拥有任务数

        // 角色身上任务列表的flag信息最大字节长度
        public const uint MAX_CHAR_MISSION_FLAG_LEN = 128;
        public const int MAX_GUILDMIS_CIRCLE_NUM = 20; //公会目的任务最大循环
        public const int MAX_SCENECIRCLEMIS_CIRCLE_NUM = 20; //场景循环任务最大循环
        public const int MASTER_MIS_CIRCLE_NUM = 10; //教官任务最大循环数

        /// <summary>
        /// Invalid_ID also serves as ScenePos's default fly height and as the not-found result of
        /// GetSpecialMisCopySceneID, so changing it changes what both mean.
        /// </summary>
        public const int Invalid_ID = -1;//无效id
        public const int PARAM_DEFAULT_INDEX = 0;// 一般都是使用第一个参数
        public const int MEIYUJIAYAO_TVID = 10;
        public const int DEFAULTDIALOG_FAKEOBJID = 23; // 采集物默认对话值
        public const int PICKITEM_ANIMATION_ID = 142;
        public const int QIGAI_ZHIQIANJIN_MAXCOUNT = 3;//齐盖资钱金最大组数
        public const int MIS_AISHENGTANQI_HOUR_21 = 21; //二十一点
        public const int MIS_AISHENGTANQI_MINUTE_15 = 15; //十五分

        public const int MIS_SCENECIRCLEMIS_NEEDLEVEL = 22;
        public const int MIS_GUILDMIS_NEEDLEVEL = 27;
        public const int MIS_BAIYISHAOXIAO_MOUNT_NUM = 3; //拜倚少筱任务坐骑数量
        public const int MIS_GUILD_NPCID = 1447; //帮会事务官npcid
        public const int MIS_SANJIANQIKOU = 309; //三见齐扣
        public const int MAX_ITEMPROMPT_NEWGUIDECOUNT = 2;//获得物品新手任务提示 最大次数
        public const int GUOFUZHISHI_ACHIID = 9;
        public const int MIS_INTERACTID_CHOUZUIBA = 6;
        public const int MIS_INTERACTID_CHOUZUIBA_2 = 8;

        //目标坐标导航相关
        public static Dictionary<int, List<ScenePos>> MultTarPos = new Dictionary<int, List<ScenePos>>
        {
            { 43, new List<ScenePos>(){ new ScenePos(5, 16.76f, 1.8f), new ScenePos(5, 8.98f, 6.61f), new ScenePos(5, 14.54f, 10.09f) } },
            { 46, new List<ScenePos>(){ new ScenePos(5, 12.09f, 10.44f), new ScenePos(5, 11.48f, 3.04f), new ScenePos(5, 15.24f, 6.17f) } },
            { 211, new List<ScenePos>(){ new ScenePos(10, 30.59f, 73.41f), new ScenePos(10, 54.21f, 85.95f), new ScenePos(10, 80.42f, 84.75f) } },
            { 222, new List<ScenePos>(){ new ScenePos(10, 77.1f, 53.58f), new ScenePos(10, 86.36f, 77.63f), new ScenePos(10, 75.27f, 74.31f) } },
            { 296, new List<ScenePos>(){ new ScenePos(11, 69.11f, 109.67f), new ScenePos(11, 79.38f, 121.79f), new ScenePos(11, 87.79f, 103.79f) } },
            { 62, new List<ScenePos>(){ new ScenePos(30, 15.36f, 37.26f) } },
            { 355, new List<ScenePos>(){ new ScenePos(5, 15.57f, 110.0f, 0.0f), new ScenePos(5, 54.19f, 84.3f, 10.0f), new ScenePos(5, 26.37f, 42.1f, 0.0f) } },
            { 357, new List<ScenePos>(){ new ScenePos(29, 15.61f, 108.59f), new ScenePos(29, 15.34f, 119.16f) } },
            { 768, new List<ScenePos>(){ new ScenePos(42, 53.06f, 67.67f), new ScenePos(42, 55.55f, 53.56f), new ScenePos(42, 61.18f, 47.07f) } },
            { 897, new List<ScenePos>(){ new ScenePos(42, 55.42f, 58.52f), new ScenePos(42, 55.79f, 48.12f), new ScenePos(42, 66.47f, 47.51f) } },
            { 898, new List<ScenePos>(){ new ScenePos(42, 84.36f, 59.07f), new ScenePos(42, 73.62f, 71.36f), new ScenePos(42, 90.72f, 65.67f) } },
            { 899, new List<ScenePos>(){ new ScenePos(42, 86.06f, 63.14f), new ScenePos(42, 68.2f, 72.95f), new ScenePos(42, 92.18f, 71.06f) } },
            { 770, new List<ScenePos>(){ new ScenePos(42, 63.82f, 47.49f), new ScenePos(42, 55.91f, 49.41f), new ScenePos(42, 55.57f, 56.01f) } },
            { 779, new List<ScenePos>(){ new ScenePos(42, 12.14f, 20.36f), new ScenePos(42, 14.15f, 29.6f), new ScenePos(42, 24.68f, 24.82f) } },
            { 989, new List<ScenePos>(){ new ScenePos(44, 4.18f, 98.79f), new ScenePos(44, 2.64f, 87.34f), new ScenePos(44, 9.86f, 98.67f) } },
            { 1022, new List<ScenePos>(){ new ScenePos(44, 79.7f, 106.97f), new ScenePos(44, 94.89f, 103.99f), new ScenePos(44, 82.49f, 111.02f)} },
            { 1015, new List<ScenePos>(){ new ScenePos(58, 79.57f, 88.50f), new ScenePos(58, 74.02f, 87.23f) } },
            { 783, new List<ScenePos>(){ new ScenePos(42, 25.8f, 42.5f), new ScenePos(42, 22f, 36.8f), new ScenePos(42, 36.41f, 46.92f) } },
            { 1242, new List<ScenePos>(){ new ScenePos(5, 33.0f, 41.0f), new ScenePos(5, 84.0f, 78.0f), new ScenePos(5, 58.0f, 118.0f) } },
            { 2203, new List<ScenePos>(){ new ScenePos(6, 14.62f, 88.18f, 2.0f), new ScenePos(6, 41.31f, 65.93f, 4.0f), 
                                        new ScenePos(6, 80.16f, 64.39f, 5.0f), new ScenePos(6, 79.79f, 22.13f, 1.0f), 
                                        new ScenePos(6, 93.03f, 88.71f, 7.0f) } },
            { 2204, new List<ScenePos>(){ new ScenePos(10, 68.56f, 3.27f, 3.0f), new ScenePos(10, 65.46f, 33.54f, 5.0f), 
                                        new ScenePos(10, 94.99f, 29.97f, 2.0f), new ScenePos(10, 75.66f, 96.95f, 5.0f), 
                                        new ScenePos(10, 19.62f, 57.28f, 5.0f) } },
            { 2205, new List<ScenePos>(){ new ScenePos(11, 60.63f, 67.27f, 2.0f), new ScenePos(11, 49.62f, 89.43f, 5.0f), 
                                        new ScenePos(11, 26.83f, 32.75f, 6.0f), new ScenePos(11, 81.47f, 18.81f, 3.0f), 
                                        new ScenePos(11, 108.23f, 35.98f, 0.0f) } },
            { 2206, new List<ScenePos>(){ new ScenePos(12, 28.55f, 49.24f, 5.0f), new ScenePos(12, 36.0f, 71.0f, 0.0f), 
                                        new ScenePos(12, 86.18f, 84.59f, 4.0f), new ScenePos(12, 75.7f, 55.48f, 5.0f),
                                        new ScenePos(12, 94.28f, 53.58f, 3.0f)}},
        };

        /// <summary>
        /// One navigation point: a scene id, a planar position and a fly height.
        /// </summary>
        public class ScenePos
        {
            public int m_nSceneID;
            /// <summary>
            /// x holds the world X coordinate and y holds the world Z coordinate, as set by the
            /// constructor from fPosX and fPosZ.
            /// </summary>
            public Vector2 m_vPos;
            /// <summary>
            /// Stays −1 unless a fourth constructor argument is passed. An explicit 0.0f, as in
            /// some MultTarPos entries, is a different value from that default.
            /// </summary>
            public float m_fFlyHeight;

            /// <summary>
            /// The default argument is the int constant −1, implicitly converted to −1f. Because
            /// m_vPos is a struct field rather than a property, its x and y can be assigned
            /// directly, starting from (0, 0).
            /// </summary>
            public ScenePos(int nSceneID, float fPosX, float fPosZ, float fFlyHeight = Invalid_ID)
            { m_nSceneID = nSceneID; m_vPos.x = fPosX; m_vPos.y = fPosZ; m_fFlyHeight = fFlyHeight; }
        }


        //BOSS ID 青云
        public static int[] ShouWeiDataID = new int[]{339,// 青云镖头
                                                      341,// 青云第一防线
                                                      342};// 青云第二防线 

        /// <summary>
        /// This array and the ZhaoJi and LaoYou arrays follow the same three-slot order as
        /// ShouWeiDataID, per their comments: 镖头, then 第一防线, then 第二防线. Reordering one array would
        /// break the positional match between groups.
        /// </summary>
        public static int[] GuoFuDataID = new int[]{332,// 天意镖头
                                                    333,// 天意第一防线
                                                    334 }; // 天意第二防线

        public static int[] ZhaoJiDataID = new int[]{
                                                    348, // 冥王镖头
                                                    349, // 冥王第一防线
                                                    350}; // 冥王第二防线

        public static int[] LaoYouDataID = new int[]{484, // 欢颜镖头
                                                    485, // 欢颜第一防线
                                                    486};// 欢颜第二防线

        //中毒弟子
        public static int[] ZhongDuDiZiDataID_QINGYUN = new int[]{593, // 中毒弟子(A)
                                                    594,    // 中毒弟子(B)
                                                    595};   // 中毒弟子(C)

        /// <summary>
        /// The four ZhongDuDiZi arrays share one layout: index 0, 1 and 2 hold the A, B and C
        /// entries. Each array is reached by its own field name rather than looked up.
        /// </summary>
        public static int[] ZhongDuDiZiDataID_TIANYIN = new int[]{596, // 中毒弟子(A)
                                                    597,    // 中毒弟子(B)
                                                    598};   // 中毒弟子(C)

        public static int[] ZhongDuDiZiDataID_GUIWANG = new int[]{599, // 中毒弟子(A)
                                                    600,    // 中毒弟子(B)
                                                    601};   // 中毒弟子(C)

        public static int[] ZhongDuDiZiDataID_HEHUAN = new int[]{602, // 中毒弟子(A)
                                                    603,    // 中毒弟子(B)
                                                    604};   // 中毒弟子(C)

        //横奇鼠ID
        public static int[] HengQiShuBaDataID = new int[]{834,// 横奇鼠 青云
                                                      835,// 横奇鼠 明王
                                                      836};// 横奇鼠 不死

        //任务对应副本场景映射表  key为任务ID Value为场景ID
        public static Dictionary<int, int> SpecialMisCopyScene = new Dictionary<int, int>      //数据来自Tab_Mission表 MissionCopy列不为-1的情况
        {{62,30}, {1280,66},
        {801,92}, {876,93},
        {658,193}, {678,194}, {695,195}, {851,197}, {863,198}, {1000,200}, {1032,201}, {2087,202}, {2089,203}, 
        {1250,204}, {1260,205}, {2120,206}, {2608, 215}};

        /// <summary>
        /// Seventeen ids, kept in a List. The lookup below is therefore a linear scan, and
        /// duplicates here would not change its answer.
        /// </summary>
        public static List<int> SpecialMisCopySceneAutoTeamTargetId = new List<int>  //数据来自Tab_TargetSystem表 TargetSystemType列数值3000320 的部分(仅3000320的表格支持修改部分内容)
        {
            19,41,42,43,45,46,47,49,50,52,53,54,55,56,57,58,59
        };

        /// <summary>
        /// Example: 41 returns true and 44 returns false, because 44 is skipped in the list (as are
        /// 48 and 51).
        /// </summary>
        public static bool IsSpecialMisCopySceneTeamTargetId(int AutoTeamTargetId)
        {
            if (SpecialMisCopySceneAutoTeamTargetId.Contains(AutoTeamTargetId))
                return true;
            return false;
        }
        /// <summary>
        /// Maps a mission id to its copy scene id through SpecialMisCopyScene. An unknown id gets
        /// Invalid_ID.
        /// </summary>
        public static int GetSpecialMisCopySceneID(int nMisID)
        {
            // Starting from Invalid_ID means an unlisted mission returns −1 without any separate
            // branch. For example, 62 returns 30, 2608 returns 215 and 63 returns −1.
            int nSceneID = Invalid_ID;
            // Checking ContainsKey first keeps the indexer from throwing KeyNotFoundException for
            // ids that are not in the map.
            if (SpecialMisCopyScene.ContainsKey(nMisID))
                nSceneID = SpecialMisCopyScene[nMisID];
            return nSceneID;
        }
    }
}
