/*
 * Coordinates the client side of player missions. Server packets arrive through OnMisAccepted,
 * OnMisCommitted, OnMisAbandoned, SyncMisList and UpdateCircleData, while UI clicks and periodic
 * checks reach MisAccept, MisItemClickOpt and the MisFlyIdle family. Per-mission work goes through
 * GetOption, which reads the mission type from the MisBase table and picks one of six option
 * objects; all six share the single static MissionList, and the circle option also holds the
 * scene-to-CircleData map. A click on a tracked mission first runs a long chain of ID-specific
 * checks that may open a panel or a new-player guide, and only when none of them claims the
 * mission does PathSearch build an auto-path and attach an arrival event. Client-controlled
 * missions are finished by sending parameter 0 = 1 and then the COMPLETED state through
 * AskSetMisParam and AskSetMisState, and because every member is static, Init clears the shared
 * list, map and UI flags before reuse.
 */
using System;
using System.Collections.Generic;
using Games.LogicObj;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.Item;
using Games.Events;
using UnityEngine;

namespace Games.Mission
{
    /// <summary>
    /// Static-only class: every field and method is static, so there is exactly one mission list,
    /// one circle map and one set of option objects for the whole client, and every caller sees and
    /// changes the same state.
    /// </summary>
    public class MissionManager
    {
        // 任务集合
        private static MissionList m_MisList = new MissionList();

        // 环任务场景数据容器
        private static Dictionary<int, CircleData> m_CircleDataMap = new Dictionary<int, CircleData>();

        // 任务逻辑接口
        private static MainMisOption m_MainMisOpt = new MainMisOption(m_MisList);
        /// <summary>
        /// C# runs static field initializers in textual order, so m_MisList and m_CircleDataMap
        /// above already exist when these option objects are constructed with them; moving these
        /// lines above those two fields would hand the options null. Every option object receives
        /// the same MissionList instance, so a change made through one option is visible to the
        /// others and to MisList.
        /// </summary>
        private static BranchMisOption m_BranchMisOpt = new BranchMisOption(m_MisList);
        private static SurpriseMisOption m_SurpriseMisOpt = new SurpriseMisOption(m_MisList);
        /// <summary>
        /// Only the circle option receives the scene-to-CircleData map as well; UpdateCircleData
        /// writes into that same dictionary, and GetSceneCircleID and GetSceneIDByMisID read from
        /// it.
        /// </summary>
        private static CircleMisOption m_CircleMisOpt = new CircleMisOption(m_MisList, m_CircleDataMap);
        private static GuildMisOption m_GuildMisOpt = new GuildMisOption(m_MisList);
        private static ActivityMisOption m_ActivityMisOpt = new ActivityMisOption(m_MisList);

        // 任务默认错误值
        private const int ERR_VALUE = -1;

        // 任务是否忽略前置任务
        public static bool IsIgnoreMisPre = false;

        //服务器同步 是否打开环任务界面
        public static bool IsCircleMisShowAcptUI = false;

        //归档 是否打开帮会任务界面
        public static bool IsGuildMisShowAcptUI = false;

        // 是否打开活动任务界面
        public static bool IsActivityMisShowAcptUI = false;


        /// <summary>
        /// Mission IDs for which reaching the ACCEPTED state starts the TYPE_MISITEM guide, checked
        /// by IsPlayMisNewGuide. An ID may appear here and in CompleteMisIDList as well; the two
        /// lists are tested independently against the current state.
        /// </summary>
        private static List<int> AcceptedMisIDList = new List<int>(new int[] {    13,16,20,22,23,24,35,38,39,43,50,59,359,360,452,25,26,1044,925,325,
                                                                    355,44,46,47,49,51,55});

        /// <summary>
        /// Mission IDs for which reaching the COMPLETED state starts the TYPE_MISITEM guide.
        /// Mission 13 is in both lists, but MisNewGuide handles accepted 13 before consulting them,
        /// so from this pair only its completed state reaches IsPlayMisNewGuide through that path.
        /// </summary>
        private static List<int> CompleteMisIDList = new List<int>(new int[] {  13,354,21,22,24,35,43,50,59,359,360,357,40,17,27,29,356,
                                                                    31,33,34,1044,1046,925,37,358,41,355,45,52});

        /// <summary>
        /// Returns the live shared list rather than a copy, so anything a caller does to it also
        /// changes what every option object and every query in this class sees.
        /// </summary>
        public static MissionList MisList
        {
            get { return m_MisList; }
        }

        public static Dictionary<int, CircleData> CircleDataMap
        {
            get { return m_CircleDataMap; }
        }

        /// <summary>
        /// 初始化任务相关数据
        /// </summary>
        public static void Init()
        {
            // The list and the map are cleared in place instead of being replaced with new
            // instances; the option objects were built with references to these exact objects, so
            // replacing them would leave the options working on stale data.
            m_MisList.CleanUp();
            IsIgnoreMisPre = false;
            m_CircleDataMap.Clear();
            IsCircleMisShowAcptUI = false;
            IsGuildMisShowAcptUI = false;
            IsActivityMisShowAcptUI = false;
        }

       /// <summary>
        /// 获取任务逻辑接口
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        /// <returns>任务逻辑接口</returns>
        private static MisOption GetOption(int nMisID)
        {
            // GetOption picks the handler from the MisType column of the MisBase table row for
            // this mission, so two missions of the same type always share one option object.
            Table.Tab_MisBase misBase = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);
            if (misBase != null)
            {
                MISTYPE type = (MISTYPE)misBase.MisType;
                switch (type)
                {
                    case MISTYPE.MISTYPE_MAIN: return m_MainMisOpt;
                    case MISTYPE.MISTYPE_BRANCH: return m_BranchMisOpt;
                    case MISTYPE.MISTYPE_SURPRISE: return m_SurpriseMisOpt;
                    case MISTYPE.MISTYPE_CIRCLE: return m_CircleMisOpt;
                    case MISTYPE.MISTYPE_GUILD: return m_GuildMisOpt;
                    case MISTYPE.MISTYPE_ACTIVITY: return m_ActivityMisOpt;
                }
            }

            // When no MisBase row exists, or the type matches none of the six cases (for example
            // MISTYPE_NONE), the main-mission option is used as the default, so every return path
            // yields one of the static option objects.
            return m_MainMisOpt;
        }

        /// <summary>
        /// 接受任务
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        public static void MisAccept(int nMisID)
        {
            // MisAccept, MisCommit and MisAbandon only route the request to the option chosen by
            // mission type; any packet or local change happens inside that option.
            MisOption option = GetOption(nMisID);
            if (option != null)
                option.Accept(nMisID);
        }

        /// <summary>
        /// 向服务器请求提交任务
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        public static void MisCommit(int nMisID)
        {
            // Commit is routed like Accept; the matching server notification comes back through
            // OnMisCommitted.
            MisOption option = GetOption(nMisID);
            if (option != null)
                option.Commit(nMisID);
        }

        /// <summary>
        /// 放弃任务
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        public static void MisAbandon(int nMisID)
        {
            // Abandon is routed like Accept; the matching server notification comes back through
            // OnMisAbandoned.
            MisOption option = GetOption(nMisID);
            if (option != null)
                option.Abandon(nMisID);
        }

        /// <summary>
        /// 任务被接受通知
        /// </summary>
        /// <param name="packet"></param>
        public static void OnMisAccepted(GC_MISSION_ACCEPT_RET packet)
        {
            // Handles the server's accept result by rebuilding a Mission object from the packet
            // fields and handing it to the option for the packet's mission ID.
            MisOption option = GetOption(packet.nMisID);
            if (option == null)
                return;

            // 加入任务列表
            Mission mis = new Mission();
            // CleanUp resets the new Mission first, so any field the packet does not fill, such as
            // parameters beyond the ones copied below, keeps its reset value.
            mis.CleanUp();
            mis.MisID = packet.nMisID;
            mis.State = (MISSTATE)packet.yState;
            mis.Quality = (MISQUALITY)packet.yQuality;
            mis.Flags = (byte)packet.yFlag;
            mis.AcptTime = (long)packet.tAcptTime;
            // Copies at most 8 parameters, and fewer if the packet carries fewer; with 5 entries
            // only indices 0 to 4 are set. After the copy, the built Mission goes to the option's
            // OnMisAccepted, and MisNewGuide runs only when that call returns true.
            for (int i = 0; i < 8 && i < packet.nParam.Count; i++)
            {
                mis.SetParam(i, packet.nParam[i]);
            }

            // 回调
            if (option.OnMisAccepted(mis))
                MisNewGuide(packet.nMisID);
        }

        /// <summary>
        /// 任务被提交通知
        /// </summary>
        /// <param name="nMisID"></param>
        public static void OnMisCommitted(int nMisID)
        {
            // When the option reports success for a commit, ShowNextMisAcptUI offers the follow-up
            // mission from the MisBase table; a false return from the option shows nothing.
            MisOption option = GetOption(nMisID);
            if (option == null)
                return;

            // 回调
            if (option.OnMisCommitted(nMisID))
                ShowNextMisAcptUI(nMisID);
        }

        /// <summary>
        /// 任务被放弃通知
        /// </summary>
        /// <param name="nMisID"></param>
        public static void OnMisAbandoned(int nMisID)
        {
            // Abandon notifications only reach the option; unlike accept and commit, no guide or
            // follow-up UI is triggered here.
            MisOption option = GetOption(nMisID);
            if (option != null)
                option.OnMisAbandoned(nMisID);
        }

        /// <summary>
        /// 该任务是否为客户端控制任务
        /// </summary>
        /// <param name="nMisID"></param>
        public static bool IsClientMis(int nMisID)
        {
            // Whether a mission is client-controlled is decided by its option object;
            // AskSetMisState and AskSetMisParam send nothing unless this returns true.
            MisOption option = GetOption(nMisID);
            if (option != null)
            {
                return option.IsClientMis(nMisID);
            }

            return false;
        }

        /// <summary>
        /// 玩家身上是否拥有任何任务
        /// </summary>
        public static bool IsHaveMis()
        {
            // True when the shared list holds any mission at all, independent of state.
            return m_MisList.IsHaveMis();
        }

        /// <summary>
        /// 是否拥有该任务
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        public static bool IsHaveMis(int nMisID)
        {
            // Checks presence in the current list only; a mission that was committed and removed,
            // but is marked done, returns false here while IsMisDone returns true.
            return m_MisList.IsMisInList(nMisID);
        }

        /// <summary>
        /// 该任务是否被完成过
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        /// <returns></returns>
        public static bool IsMisDone(int nMisID)
        {
            // Reads the done flags that SyncMisList loads from the server's DoneFlag array.
            return m_MisList.IsMisDone(nMisID);
        }


        /// <summary>
        /// 获取任务状态
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        /// <returns></returns>
        public static MISSTATE GetMisState(int nMisID)
        {
            // Reads the state straight from the shared list; most checks in this class call this
            // repeatedly rather than caching the value, so they always see the latest stored
            // state.
            return m_MisList.GetMisState(nMisID);
        }

        /// <summary>
        /// 设置任务状态
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        /// <param name="yState">任务状态</param>
        public static void SetMisState(int nMisID, MISSTATE yState)
        {
            // 通知逻辑接口任务状态改变了
            MisOption option = GetOption(nMisID);
            // The option applies the new state first, and then MisNewGuide and AutoPathSearch read
            // the state back through GetMisState, so both see whatever the option left in the
            // list; reordering these calls would make them act on the old state.
            if (option != null)
                option.SetMisState(nMisID, yState);

            MisNewGuide(nMisID);
            AutoPathSearch(nMisID);
        }

        /// <summary>
        /// 获取任务参数
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        /// <param name="nIndex">任务参数的索引</param>
        public static int GetMisParam(int nMisID, int nIndex = 0)
        {
            // Index defaults to 0, the slot that the completion helpers in this class set to 1
            // before asking for the COMPLETED state.
            return m_MisList.GetMisParam(nMisID, nIndex);
        }

        /// <summary>
        /// 设置任务参数
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        /// <param name="nVal">要设好的任务参数</param>
        public static void SetMisParam(int nMisID, int nIndex, int nVal)
        {
            // Routed through the option for the mission's type, like SetMisState, but with no
            // guide or path follow-up afterwards.
            MisOption option = GetOption(nMisID);
            if (option != null)
                option.SetMisParam(nMisID, nIndex, nVal);
        }

        /// <summary>
        /// 客户端通知服务器修改任务状态
        /// 仅限客户端控制的任务
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        /// <param name="yState">任务状态</param>
        public static void AskSetMisState(int nMisID, MISSTATE yState)
        {
            // 该任务不是客户端控制任务，直接返回
            if (!IsClientMis(nMisID))
                return;

            // The packet is sent only for client-controlled missions, and nothing in the local
            // list changes here; the local state changes only when a server update is applied
            // through SetMisState.
            CG_MISSION_STATE_PAK packet = new CG_MISSION_STATE_PAK();
            packet.data.nMisID = nMisID;
            packet.data.State = (int)yState;
            packet.SendPacket();
        }

        /// <summary>
        /// 客户端通知服务器修改任务参数
        /// 仅限客户端控制的任务
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        /// <param name="nIndex">任务参数的索引，0-7中的一个</param>
        /// <param name="nVal">要设好的任务参数</param>
        public static void AskSetMisParam(int nMisID, int nIndex, int nVal)
        {
            // 该任务不是客户端控制任务，直接返回
            if (!IsClientMis(nMisID))
                return;

            // Builds a parameter-change packet with the mission, slot index and value. Throughout
            // this class, slot 0 set to 1 is always sent before the COMPLETED state request.
            CG_MISSION_PARAM_PAK packet = new CG_MISSION_PARAM_PAK();
            packet.data.nMisID = nMisID;
            packet.data.nIndex = nIndex;
            packet.data.nVal = nVal;
            packet.SendPacket();
        }

        /// <summary>
        /// 获取场景环任务场景ID
        /// </summary>
        /// <returns>环任务场景ID</returns>
        public static int GetSceneCircleSceneID()
        {
            // The common-data value packs the scene ID above the last three decimal digits;
            // integer division drops them, so a stored 12345 gives scene 12.
            int value = PlayerCommonData.GetCommonData(COMMONDATA.CD_MIS_SCENECIRCLE_DATA);
            return value / 1000;
        }

        /// <summary>
        /// 获取指定场景环任务的环ID
        /// </summary>
        /// <param name="nSceneID">场景ID</param>
        /// <returns>环ID，未存储该场景环任务的环状态返回-1</returns>
        public static int GetSceneCircleID(int nSceneID)
        {
            // Returns -1 for any scene that UpdateCircleData has not yet filled in; the lookup
            // tests for the key first, so the indexer never throws.
            if (CircleDataMap.ContainsKey(nSceneID))
                return CircleDataMap[nSceneID].CircleID;

            return -1;
        }

        /// <summary>
        /// 获取指定场景的最大环数
        /// </summary>
        /// <param name="nSceneID">场景ID</param>
        /// <returns></returns>
        public static int GetSceneMaxCircleID(int nSceneID)
        {
            // The maximum circle comes from the SceneCircleMis table rather than from server data;
            // a missing row gives -1.
            Table.Tab_SceneCircleMis sceneCircleMis = Games.Table.TableManager.GetSceneCircleMisByID(nSceneID, 0);
            if (sceneCircleMis != null)
                return sceneCircleMis.MaxCircleID;

            return -1;
        }

        /// <summary>
        /// 根据当前环任务任务id返回环任务场景的场景ID
        /// </summary>
        /// <param name="nMisID">环任务场景</param>
        /// <returns>任务场景ID</returns>
        public static int GetSceneIDByMisID(int nMisID)
        {
            // 查找该任务ID在哪个场景
            foreach (KeyValuePair<int, CircleData> oneScene in CircleDataMap)
            {
                // Linear scan over the circle map in dictionary order; the first scene whose
                // current circle mission matches wins, and -1 is returned when no scene has this
                // mission as its current one.
                if (oneScene.Value.CurMisID == nMisID)
                {
                    return oneScene.Key;
                }
            }

            return -1;
        }


        /// <summary>
        /// 获取帮会任务帮会任务环数
        /// </summary>
        /// <returns>帮会任务环数</returns>
        public static int GetGuildCircleID()
        {
            // The guild value packs the circle count above six decimal digits; integer division by
            // 1000000 extracts it, so a stored 3001234 gives circle 3.
            int value = PlayerCommonData.GetCommonData(COMMONDATA.CD_GUILDMIS_DATA);
            return value / 1000000;
        }

        /// <summary>
        /// 获取帮会任务当前任务id
        /// </summary>
        /// <returns>帮会任务id</returns>
        public static int GetGuildMisID()
        {
            int value = PlayerCommonData.GetCommonData(COMMONDATA.CD_GUILDMIS_DATA);
            // The remainder after dividing by 10000 keeps the last four digits as the mission ID;
            // for the same 3001234 this gives 1234, and the two digits between these fields are
            // read by neither method.
            return value % 10000;
        }

        /// <summary>
        /// 同步任务列表
        /// 上线或执行过脚本后恢复的列表为任务旧状态 所以进入游戏需要重新同步下列表
        /// </summary>
        public static void SyncMisList(GC_MISSION_SYNC_LIST data)
        {
            // The whole list is rebuilt from the packet, so any mission the client holds but the
            // server omits disappears from the list after this call.
            m_MisList.CleanUp();

            // At most 18 missions are read. The yState, yQuality, yFlag, tAcptTime and nParam
            // lists are indexed by the same i as nMisID, so each must have at least as many
            // entries as the loop uses.
            for (int i = 0; i < 18 && i < data.nMisID.Count; i++)
            {
                Mission mis = new Mission();
                mis.CleanUp();
                mis.MisID = data.nMisID[i];
                mis.State = (MISSTATE)data.yState[i];
                mis.Quality = (MISQUALITY)data.yQuality[i];
                mis.Flags = (byte)data.yFlag[i];
                mis.AcptTime = (long)data.tAcptTime[i];
                for (int j = 0; j < 8; j++)
                {
                    // Parameters arrive as one flat list holding eight slots per mission; mission
                    // i owns entries i*8 to i*8+7, so for i = 2 and j = 3 the value comes from
                    // entry 19.
                    mis.SetParam(j, data.nParam[i * 8 + j]);
                }

                // The mission is added before the state check below, because GetMisState reads the
                // state back out of the shared list.
                m_MisList.AddMis(mis);

                // Story-type missions still in the ACCEPTED state after a sync are finished at
                // once with the usual slot-0-then-COMPLETED pair; both requests are sent only if
                // the mission is client-controlled.
                if (GetMisLogicType(mis.MisID) == MISLOGICTYPE.MISLOGICTYPE_STORY &&
                    GetMisState(mis.MisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    AskSetMisParam(mis.MisID, 0, 1);
                    AskSetMisState(mis.MisID, MISSTATE.MISSTATE_COMPLETED);
                }
            }

            // Exactly 128 done-flag entries are copied, so the packet's DoneFlag list must hold at
            // least that many.
            for (int i = 0; i < 128; i++)
            {
                m_MisList.SetMisListDone(i, data.DoneFlag[i]);
            }

            // The tracking panel is reinitialised only after the list and done flags are complete,
            // and only when its instance exists.
            if (MissionTrack.Instance())
                MissionTrack.Instance().InitMisTrace();
        }

        /// <summary>
        /// 更新环任务信息
        /// </summary>
        /// <param name="data">最新的环任务信息</param>
        public static void UpdateCircleData(GC_UPDATE_CIRCLEDATA data)
        {
            // Each index i describes one scene: nSceneID[i], nCircleID[i] and nCurMisID[i] are
            // parallel lists and must be the same length.
            for (int i = 0; i < data.nSceneID.Count; i++)
            {
                // Existing entries are updated in place rather than replaced, so a CircleData
                // object already held elsewhere keeps reflecting the latest values.
                if (CircleDataMap.ContainsKey(data.nSceneID[i]))
                {
                    CircleDataMap[data.nSceneID[i]].CircleID = data.nCircleID[i];
                    CircleDataMap[data.nSceneID[i]].CurMisID = data.nCurMisID[i];
                }
                else
                {
                    CircleData data0 = new CircleData(data.nCircleID[i], data.nCurMisID[i]);
                    CircleDataMap.Add(data.nSceneID[i], data0);
                }

                // The show-UI flag is cleared while processing the first scene entry, so at most
                // one accept window opens per update, and only for that entry; an empty update
                // leaves the flag set for the next one.
                if (MissionManager.IsCircleMisShowAcptUI)
                {
                    // 有环任务时打开接任务界面
                    if (data.nCurMisID[i] > -1)
                    {
                        // A current mission ID of -1 means no circle mission for that scene, so
                        // the flag is cleared without opening anything.
                        MissionManager.ShowMisAcptUI(data.nCurMisID[i]);
                    }

                    MissionManager.IsCircleMisShowAcptUI = false;
                }
            }

            // The circle info panel is notified once, after all scenes are merged, rather than
            // once per entry.
            if (MisCircleInfo.Instance())
                MisCircleInfo.Instance().NotifyUI();
        }

        /// <summary>
        /// 检查任务是否可接
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        /// <returns>True可接 False不可接</returns>
        public static bool CanAceptMis(int nMisID)
        {
            // Acceptability is decided by the option for the mission type; GetCurMainMisID relies
            // on this when choosing the next main mission to offer.
            MisOption option = GetOption(nMisID);
            if (option != null)
                return option.CanAceptMis(nMisID);

            return false;
        }

        /// <summary>
        /// 获取所有任务ID（包括客户端任务）
        /// </summary>
        /// <returns>任务ID列表</returns>
        public static List<int> GetAllMisID()
        {
            // Returns a new list, so callers may change it freely; keys below zero in the mission
            // dictionary are left out.
            List<int> misID = new List<int>();

            foreach (KeyValuePair<int, Mission> m in m_MisList.MisDic)
            {
                if (m.Key < 0)
                    continue;

                misID.Add(m.Key);
            }

            return misID;
        }

        /// <summary>
        /// 返回任务发布类型
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        /// <returns>任务发布类型</returns>
        public static MISTYPE GetMisType(int nMisID)
        {
            // 表格中查询该任务的具体信息
            Table.Tab_MisBase MisData = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);
            // A mission with no MisBase row reports MISTYPE_NONE here, whereas GetOption treats
            // the same case as a main mission.
            if (MisData == null)
                return MISTYPE.MISTYPE_NONE;

            return (MISTYPE)MisData.MisType;
        }

        /// <summary>
        /// 返回任务逻辑类型
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        /// <returns>任务逻辑类型</returns>
        public static MISLOGICTYPE GetMisLogicType(int nMisID)
        {
            // 表格中查询该任务的具体信息
            Table.Tab_MisBase MisData = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);
            // Returns MISLOGICTYPE_NONE when the MisBase row is missing; SyncMisList,
            // OnMoveOverMisEvent and others compare against this value.
            if (MisData == null)
                return MISLOGICTYPE.MISLOGICTYPE_NONE;

            return (MISLOGICTYPE)MisData.LogicType;
        }

        /// <summary>
        /// 获取接收该任务需要的最低等级
        /// </summary>
        /// <param name="nMisID"></param>
        /// <returns></returns>
        public static int GetMisLimitLvl(int nMisID)
        {
            // The level comes through two tables: MisBase supplies LimitID, and the MisLimit row
            // for that ID supplies LowLevel; if either row is missing the result is 0, which
            // callers cannot tell apart from a real zero limit.
            Table.Tab_MisBase MisData = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);
            if (MisData == null)
                return 0;

            Table.Tab_MisLimit limit = Games.Table.TableManager.GetMisLimitByID(MisData.LimitID, 0);
            if (limit == null)
                return 0;

            return limit.LowLevel;

        }



        /// <summary>
        /// 获取当前主任务进度、如果当前没有主线任务、则返回下一个开放的主任务
        /// </summary>
        /// <returns>任务ID</returns>
        public static int GetCurMainMisID()
        {
            // Starts at -1 so that finding nothing in both passes below returns -1.
            int nMisID = ERR_VALUE;

            // 查询玩家身上任务中属于主任务的
            foreach (KeyValuePair<int, Mission> mis in m_MisList.MisDic)
            {
                // First pass: the first main-type mission found in the player's list, in
                // dictionary order, is returned, whatever its state.
                int MisID = mis.Key;

                if (MisID < 0)
                    continue;

                Table.Tab_MisBase MisData = Games.Table.TableManager.GetMisBaseByID(MisID, 0);

                if (MisData == null)
                    continue;

                // 找到身上的主线任务
                if (MisData.MisType == (int)MISTYPE.MISTYPE_MAIN)
                {
                    nMisID = MisID;
                    break;
                }
            }

            // 找到身上的主线任务
            if (nMisID > ERR_VALUE)
                return nMisID;

            // 没找到身上的主线任务，找下个开放的主线任务
            foreach (KeyValuePair<int, List<Table.Tab_MisBase>> curMis in Table.TableManager.GetMisBase())
            {
                // 是主任务类型且可接 
                if (curMis.Value[0].MisType == (int)MISTYPE.MISTYPE_MAIN &&
                    CanAceptMis(curMis.Key)
                    && curMis.Key != 0) //剔除创角MisID=0的初始主线任务，防止创角完成后跳转到UI接该主线任务
                {
                    // Second pass, reached only when the player holds no main mission: walks the
                    // whole MisBase table in its enumeration order and takes the first main-type
                    // key that CanAceptMis approves. The type check reads Value[0], so every table
                    // entry is expected to have at least one row.
                    nMisID = curMis.Key;
                    break;
                }
            }

            return nMisID;
        }

        /// <summary>
        /// 播放任务过场剧情并在剧情结束后通知服务器完成任务
        /// 主要用于主任务剧情动画，其他通用
        /// </summary>
        public static bool PlayMisStory(int nStoryID, int nMisID)
        {
            // The mission ID is passed to the story player as the callback argument and comes back
            // as the object parameter of OnMisStoryOver; the return value is whatever PlayStory
            // reports.
            return StoryPlayerController.PlayStory(nStoryID, OnMisStoryOver, nMisID);
        }

        private static void OnMisStoryOver(object param)
        {
            // The argument is unboxed back to int, so it must be the int given to PlayMisStory;
            // completion is then requested with the usual slot-0-then-COMPLETED order, and both
            // requests are sent only for client-controlled missions.
            int nMisId = (int)param;
            AskSetMisParam(nMisId, 0, 1);
            AskSetMisState(nMisId, MISSTATE.MISSTATE_COMPLETED);
        }

        public static void PlayMisDeliveryCutscene(int nLogicID)
        {
            // Plays the delivery cutscene only when the row has a TVID above -1 and a scene is
            // active; otherwise the call does nothing.
            Table.Tab_MisDelivery delivery = Games.Table.TableManager.GetMisDeliveryByID(nLogicID, 0);
            if (delivery != null)
            {
                if (delivery.TVID > -1 && (GameManager.CurActiveScene != null))
                {
                    GameManager.CurActiveScene.CutsceneManager.PlayCutscene(delivery.TVID, null, null);
                }
            }
        }

        /// <summary>
        /// 返回任务杀怪列表
        /// </summary>
        /// <returns></returns>
        public static List<int> GetMisKillMonsterID()
        {
            // Collects the monster or NPC data IDs that accepted missions need; two missions
            // pointing at the same target add it twice.
            List<int> killList = new List<int>();

            foreach (KeyValuePair<int, Mission> mis in m_MisList.MisDic)
            {
                int MisID = mis.Key;

                if (MisID < 0)
                    continue;

                // Only ACCEPTED missions contribute; COMPLETED ones no longer need kills.
                if (GetMisState(MisID) != MISSTATE.MISSTATE_ACCEPTED)
                    continue;

                Table.Tab_MisBase MisData = Games.Table.TableManager.GetMisBaseByID(MisID, 0);

                if (MisData == null)
                    continue;

                // 任务是杀怪类型
                if (MisData.LogicType == (int)MISLOGICTYPE.MISLOGICTYPE_KILLMONSTER)
                {
                    // Kill missions are looked up through the MisBase LogicID. The continue skips
                    // the loot check once a target is added, and if the kill row is missing the
                    // loot check below cannot match either, because the logic type differs.
                    Table.Tab_MisKillMonster killMis = Games.Table.TableManager.GetMisKillMonsterByID(MisData.LogicID, 0);
                    if (killMis != null)
                    {
                        killList.Add(killMis.MonsterDataID);
                        continue;
                    }
                }

                if (MisData.LogicType == (int)MISLOGICTYPE.MISLOGICTYPE_LOOTITEM)
                {
                    // Loot missions are looked up in the MisLootItem table by the mission ID
                    // itself, and the NpcDateID from that row is added.
                    Table.Tab_MisLootItem lootMis = Games.Table.TableManager.GetMisLootItemByID(MisID, 0);
                    if (lootMis != null)
                    {
                        killList.Add(lootMis.NpcDateID);
                        continue;
                    }
                }
            }

            return killList;
        }

        /// <summary>
        /// 任务新手指引开场
        /// </summary>
        /// <param name="nMisID"></param>
        private static void MisNewGuide(int nMisID)
        {
            // Mission 13 in the ACCEPTED state gets its own first-item guide and returns early, so
            // it never falls through to the generic TYPE_MISITEM check below.
            if (nMisID == 13 && GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
            {
                NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_MISITEM_FIRST, 1);
                return;
            }

            if (IsPlayMisNewGuide(nMisID))
                NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_MISITEM, 1);
        }

        public static bool IsPlayMisNewGuide(int nMisID)
        {
            // True when either list contains the mission and the current state matches that list.
            // Both tests run, so an ID in both lists plays the guide in either state; mission 13
            // is such an ID.
            bool bPlay = false;
            MISSTATE yState = GetMisState(nMisID);

            if (AcceptedMisIDList.Contains(nMisID) && yState == MISSTATE.MISSTATE_ACCEPTED)
                bPlay = true;

            if (CompleteMisIDList.Contains(nMisID) && yState == MISSTATE.MISSTATE_COMPLETED)
                bPlay = true;


            return bPlay;
        }

        /// <summary>
        /// 任务面板点击处理
        /// </summary>
        /// <param name="nMisID"></param>
        public static void MisItemClickOpt(int nMisID)
        {
            // Mission IDs of -1 and below are treated as no selection and ignored.
            if (nMisID <= -1)
                return;

            // The tracking panel's selection is updated before anything else, so it changes even
            // when a special UI then takes over the click.
            if (MissionTrack.Instance())
                MissionTrack.Instance().UpdateChooseState(nMisID);

            // 先根据任务ID判断是否执行特定任务
            if (IsMisOpenUI(nMisID))
                return;

            // Path search runs only when no ID-specific handler in IsMisOpenUI has claimed the
            // click.
            PathSearch(nMisID);
        }

        /// <summary>
        /// 根据任务ID打开特定UI
        /// 因为策划需求 某些任务有特殊需求 所以会打开特定UI
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisOpenUI(int nMisID)
        {
            // Each check in this else-if chain both tests the mission and, when it matches, opens
            // its UI, guide or completion request itself, so the order decides which handler runs.
            // IsMisChoose also matches any ID that has a MisChoose table row, which lets it claim
            // a mission before any check placed after it.
            bool bOpenUI = false;

            if (IsMisMagicTogether(nMisID))
                bOpenUI = true;

            else if (IsMisFlyHigher(nMisID))
                bOpenUI = true;

            else if (IsMisPerfusion(nMisID))
                bOpenUI = true;

            else if (IsMisChoose(nMisID))
                bOpenUI = true;

            else if (IsMisQA(nMisID))
                bOpenUI = true;

            else if (IsMisCatchFellowItem(nMisID))
                bOpenUI = true;

            else if (IsMisCallFellow(nMisID))
                bOpenUI = true;

            else if (IsMisFellowStar(nMisID))
                bOpenUI = true;

            else if (IsMisFellowTrain(nMisID))
                bOpenUI = true;

            else if (IsMisSkillAddPoint(nMisID))
                bOpenUI = true;

            else if (IsMisCopySceneActivity(nMisID))
                bOpenUI = true;

            else if (IsMisShenWuTianJiTa(nMisID))
                bOpenUI = true;

            else if (IsMisTalismanJuQi(nMisID))
                bOpenUI = true;

            else if (IsMisJoinGuild(nMisID))
                bOpenUI = true;

            else if (IsMisRefine(nMisID))
                bOpenUI = true;

            else if (IsMisSkillAddPoint_2(nMisID))
                bOpenUI = true;

            else if (IsMisSkillAddPoint_3(nMisID))
                bOpenUI = true;

            else if (IsMisSkillAddPoint_4(nMisID))
                bOpenUI = true;

            else if (IsMisJiShangXinTou(nMisID))
                bOpenUI = true;

            else if (IsMisBenLaiMianMu(nMisID))
                bOpenUI = true;

            else if (IsMisFellowAddPoint(nMisID))
                bOpenUI = true;

            else if (IsMisLevelUp25(nMisID))
                bOpenUI = true;

            else if (IsMisLevelUp30(nMisID))
                bOpenUI = true;

            else if (IsMisZhuangZhongHeShang(nMisID))
                bOpenUI = true;

            else if (IsMisBaoShiXiangQian(nMisID))
                bOpenUI = true;

            else if (IsMisTianGongZhiZuo(nMisID))
                bOpenUI = true;

            else if (IsMisCircleMisNewGuide(nMisID))
                bOpenUI = true;

            else if (IsMisFaBaoGuanMo(nMisID))
                bOpenUI = true;

            else if (IsMisFaBaoXueLian(nMisID))
                bOpenUI = true;

            else if (IsMisCheYeBuMian(nMisID))
                bOpenUI = true;

            else if (IsMisGuildMisGuide(nMisID))
                bOpenUI = true;

            else if (IsMisTianDiBaoKu(nMisID))
                bOpenUI = true;

            else if (IsMisYaoShouTuXi(nMisID))
                bOpenUI = true;

            else if (IsMisXiuZhenXianMoLu(nMisID))
                bOpenUI = true;

            else if (IsMisYaoPin(nMisID))
                bOpenUI = true;

            else if (IsMisStallMisItem(nMisID))
                bOpenUI = true;

            else if (IsMisTianShuGuide(nMisID))
                bOpenUI = true;

            else if (IsMisFellowKiss(nMisID))
                bOpenUI = true;

            else if (IsMisZhenLingShengJie(nMisID))
                bOpenUI = true;

            else if (IsMisZhenLingLianLing(nMisID))
                bOpenUI = true;

            else if (IsMisXiuzhen(nMisID))
                bOpenUI = true;

            else if (IsMisShiPinRefine(nMisID))
                bOpenUI = true;

            else if (IsMisShiPinPerfusion(nMisID))
                bOpenUI = true;

            else if (IsMisFaBaoZhuZhen(nMisID))
                bOpenUI = true;

            else if (IsMisFamilyGuide(nMisID))
                bOpenUI = true;

            else if (IsMisPeiYuan(nMisID))
                bOpenUI = true;

            else if (IsMisMoShen(nMisID))
                bOpenUI = true;

            else if (IsMisMoShen_FeiSheng(nMisID))
                bOpenUI = true;

            else if (IsMisBigWorldPVP(nMisID))
                bOpenUI = true;

            else if (IsMisDiaoZhuo(nMisID))
                bOpenUI = true;

            else if (IsMisChuanCheng(nMisID))
                bOpenUI = true;

            else if (IsMisXingHun(nMisID))
                bOpenUI = true;

            else if (IsMisFestivalGuide(nMisID))
                bOpenUI = true;

            else if (IsMisBigWorldGo(nMisID))
                bOpenUI = true;

            else if (IsMisShuangZhen(nMisID))
                bOpenUI = true;

            else if (IsMisEquipOpenSlot(nMisID))
                bOpenUI = true;

            else if (IsMisFaBaoJingJin(nMisID))
                bOpenUI = true;

            else if (IsMisFellowSamsara(nMisID))
                bOpenUI = true;

            // A true result means the click was consumed; MisItemClickOpt then skips PathSearch.
            return bOpenUI;
        }

        /// <summary>
        /// 寻路到目标位置
        /// </summary>
        /// <param name="nMisID">任务ID</param>
        private static void PathSearch(int nMisID)
        {
            // Without a MisDictionary row there is no NPC or position data, so nothing happens.
            Table.Tab_MisDictionary misDic = Games.Table.TableManager.GetMisDictionaryByID(nMisID, 0);
            if (misDic == null)
                return;

            // Every target starts at -1. A scene still at -1 after the switch means there is no
            // target, and a fly height still at -1 makes bFly false below.
            int tarSceneID = ERR_VALUE;
            Vector2 tarPos = new Vector2();
            float tarFlyHeight = ERR_VALUE;
            int tarDataID = ERR_VALUE;

            // 根据任务的状态判断下个目标地图
            switch (GetMisState(nMisID))
            {
                // NONE and FAILED both lead to the accept NPC, so a failed mission is routed like
                // a fresh one.
                case MISSTATE.MISSTATE_NONE:
                case MISSTATE.MISSTATE_FAILED:
                    /* 寻路到接取人 */
                    tarSceneID = misDic.AceptNpcSceneID;
                    tarPos.x = misDic.AceptNpcPosX;
                    tarPos.y = misDic.AceptNpcPosZ;
                    tarFlyHeight = misDic.AceptNpcFlyHeight;
                    tarDataID = misDic.AceptNpcDataID;
                    // The guild correction runs after the table scene is read, so a guild mission
                    // held by a player in a guild heads to the guild's scene instead.
                    RefixMisTarSceneID(nMisID, ref tarSceneID);
                    // With no valid scene, the accept window opens directly instead of starting
                    // any movement.
                    if (tarSceneID <= ERR_VALUE)
                    {
                        ShowMisAcptUI(nMisID);
                        return;
                    }

                    break;
                // Multi-target missions take their next unfinished target from MisConstVal first;
                // only when every target is done does the accepted case fall back to the table's
                // target NPC.
                case MISSTATE.MISSTATE_ACCEPTED:
                    {
                        /* 寻路到交任务目标点 */

                        if (IsMultiTarMis(nMisID, ref tarSceneID, ref tarPos, ref tarFlyHeight))
                            break;

                        // The table's Z coordinate goes into the Vector2's y component because the
                        // path works on the ground plane.
                        tarSceneID = misDic.TarNpcSceneID;
                        tarPos.x = misDic.TarNpcPosX;
                        tarPos.y = misDic.TarNpcPosZ;
                        tarFlyHeight = misDic.TarNpcFlyHeight;
                        tarDataID = misDic.TarNpcDataID;
                    }
                    break;
                // COMPLETED leads to the commit NPC, with the same guild correction and the same
                // direct-UI fallback as the accept case.
                case MISSTATE.MISSTATE_COMPLETED:
                    /* 寻路到提交人 */
                    tarSceneID = misDic.ComitNpcSceneID;
                    tarPos.x = misDic.ComitNpcPosX;
                    tarPos.y = misDic.ComitNpcPosZ;
                    tarFlyHeight = misDic.ComitNpcFlyHeight;
                    tarDataID = misDic.ComitNpcDataID;
                    RefixMisTarSceneID(nMisID, ref tarSceneID);
                    if (tarSceneID <= ERR_VALUE)
                    {
                        // The commit window is opened directly when no scene is available for the
                        // commit NPC.
                        ShowMisCommitUI(nMisID);
                        return;
                    }
                    break;
            }

            // 无场地信息
            if (tarSceneID <= ERR_VALUE)
                return;

            // 判断是否进入大世界
            if (!IsSceneValidClick(tarSceneID))
                return;

            // 停止当前战斗
            if (ObjManager.MainPlayer)
            {
                // Auto-combat and collecting are stopped before the new path is built, and only
                // when a main player exists.
                ObjManager.MainPlayer.BreakAutoCombatState(true);
                ObjManager.MainPlayer.BreakCollect();
            }

            // Any fly height above -1 means flying, so a table value of 0 flies at height 0 while
            // -1 walks.
            bool bFly = tarFlyHeight > ERR_VALUE ? true : false;
            AutoSearchPoint curPoint = new AutoSearchPoint(tarSceneID, tarPos.x, tarPos.y, bFly, tarFlyHeight);
            // When the player is already moving to a point within 2 units of this target in the
            // same scene, the current path is kept and the arrival event is not reattached.
            if (IsTheSamePoint(curPoint))
                return;

            // OnMoveOverMisEvent, called at the end, attaches its event to
            // GameManager.AutoSearch.Path, so it must run after BuildPath has created that path.
            GameManager.AutoSearch.BuildPath(curPoint);

            // 寻路目标名字显示设置
            Table.Tab_NpcAttr npcAttr = Games.Table.TableManager.GetNpcAttrByID(tarDataID, 0);
            // The target NPC's name is shown on the path only when both the NPC row and the built
            // path exist.
            if(npcAttr != null && GameManager.AutoSearch.Path != null)
            {
                GameManager.AutoSearch.Path.AutoSearchTargetName = npcAttr.Name;
            }

            // 寻路到达后触发的事件
            OnMoveOverMisEvent(nMisID);
        }

        /// <summary>
        /// 该地图是否可以点击
        /// 判断有些任务目标场景不是在当前场景
        /// </summary>
        /// <param name="nTarSceneID"></param>
        /// <returns></returns>
        public static bool IsSceneValidClick(int nTarSceneID)
        {
            // 判断是否进入大世界
            Table.Tab_SceneClass sData = Games.Table.TableManager.GetSceneClassByID(nTarSceneID, 0);
            // A scene missing from SceneClass is rejected silently, with no notice.
            if (sData == null)
                return false;

            // In the big world the scene must be marked loadable there and the running scene must
            // not be one of the four listed; outside it the scene must be marked loadable in the
            // original world. Each rejection shows its own centre notice.
            if (GameManager.IsInBigWorld)
            {
                if (sData.IsBigWorldLoad == 0)
                {
                    Utils.CentreNotice("#{6795}", false);
                    return false;
                }

                if (GameManager.RunningScene == 701 ||
                    GameManager.RunningScene == 702 ||
                    GameManager.RunningScene == 704 ||
                    GameManager.RunningScene == 705)
                {
                    Utils.CentreNotice("#{7937}", false);
                    return false;
                }
            }
            else
            {
                if (sData.IsOriginalWorldLoad == 0)
                {
                    Utils.CentreNotice("#{7744}", false);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 如果是帮会任务场景需要矫正
        /// </summary>
        /// <param name="nMisID"></param>
        /// <param name="nSceneID"></param>
        public static void RefixMisTarSceneID(int nMisID, ref int nSceneID)
        {
            // Only guild-type missions are corrected, and only when the player belongs to a guild;
            // otherwise the scene ID passed in is left as it is.
            if (GetMisType(nMisID) == MISTYPE.MISTYPE_GUILD &&
                GameManager.PlayerDataPool.IsHaveGuild())
            {
                nSceneID = GameManager.PlayerDataPool.GuildInfo.GuildSceneID;
            }
        }

        /// <summary>
        /// 根据目标点坐标判断是否是当前寻路的终点
        /// </summary>
        /// <returns></returns>
        public static bool IsTheSamePoint(AutoSearchPoint tarPoint)
        {
            // With no auto-search system, no main player or no target, the point is never treated
            // as the same one, so PathSearch goes on to build a new path.
            if (GameManager.AutoSearch == null ||
                ObjManager.MainPlayer == null || tarPoint == null)
                return false;

            AutoSearchPoint cachePoint = GameManager.AutoSearch.m_EndPointCache;
            // Same point means the player is moving, the cached end point is in the same scene and
            // is closer than 2 units on the ground plane; a cache at (10, 10) and a target at (11,
            // 11) are about 1.41 apart and count as the same.
            if (ObjManager.MainPlayer.IsMoving &&
                cachePoint != null &&
                cachePoint.SceneID == tarPoint.SceneID &&
                2 > Vector2.Distance(new Vector2(cachePoint.PosX, cachePoint.PosZ), new Vector2(tarPoint.PosX, tarPoint.PosZ)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 寻路到达后触发的事件
        /// </summary>
        /// <param name="nMisID"></param>
        private static void OnMoveOverMisEvent(int nMisID)
        {
            // The event is reset first. When no branch below sets an ID, the reset event is still
            // attached to the path, so arrival fires with whatever ID Reset leaves.
            GameEvent newEvent = new GameEvent();
            newEvent.Reset();

            // 接受任务情况下
            if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
            {
                // Missions 357 and 1015 get their own events only while the player is not
                // interacting, and pass parameter slot 2 along; when the player is interacting,
                // the checks further down this chain are tried instead.
                if (nMisID == 357 && ObjManager.MainPlayer && !ObjManager.MainPlayer.IsInteracting())
                {
                    newEvent.EventID = EVENT_DEFINE.EVENT_MIS_JIUZUIHONGYAN;
                    newEvent.AddIntParam(GetMisParam(nMisID, 2));
                }
                else if (nMisID == 1015 && ObjManager.MainPlayer && !ObjManager.MainPlayer.IsInteracting())
                {
                    newEvent.EventID = EVENT_DEFINE.EVENT_MIS_RENGDAOSHUILI;
                    newEvent.AddIntParam(GetMisParam(nMisID, 2));
                }
                else if (GetMisLogicType(nMisID) == MISLOGICTYPE.MISLOGICTYPE_PICKITEM)
                {
                    // Pick-item missions report the target scene and index from the MisPickItem
                    // row found through the MisBase LogicID; if either row is missing, the event
                    // gets no ID.
                    Games.Table.Tab_MisBase misBase = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);
                    if(misBase != null)
                    {
                        Games.Table.Tab_MisPickItem misPickItem = Games.Table.TableManager.GetMisPickItemByID(misBase.LogicID, 0);
                        if(misPickItem != null)
                        {
                            // 界面拾取材料任务
                            newEvent.EventID = EVENT_DEFINE.EVENT_MIS_PICKITEM;
                            newEvent.AddIntParam(misPickItem.TarSceneID);
                            newEvent.AddIntParam(misPickItem.TarIndex);
                        }
                    }

                }
                else if (nMisID == 43 && GetMisParam(43, 1) == 0)
                {
                    // 伏州任务开场
                    newEvent.EventID = EVENT_DEFINE.EVENT_MIS_FUZHOUNEWGUIDE;
                }
                else if ((nMisID == 328 && GetMisParam(328, 1) == 0) ||
                        (nMisID == 335 && GetMisParam(335, 1) == 0) ||
                        (nMisID == 342 && GetMisParam(342, 1) == 0) ||
                        (nMisID == 349 && GetMisParam(349, 1) == 0))
                {
                    // 伏灵布置陷阱
                    newEvent.EventID = EVENT_DEFINE.EVENT_MIS_CATCHFELLOWGUIDE;
                    // These four missions get the trap-setting event only while their parameter
                    // slot 1 is still 0, so once the server sets slot 1 they fall through to the
                    // remaining checks.
                    newEvent.AddIntParam(nMisID);
                }
                else if (IsNeedAutoUseMisItem(nMisID))
                {
                    // 自动使用物品
                    newEvent.EventID = EVENT_DEFINE.EVENT_MIS_AUTOUSEMISITEM;
                    // The auto-use event is delayed by 1.5 seconds after arrival instead of firing
                    // immediately.
                    newEvent.IsDelay = true;
                    newEvent.DelayTime = 1.5f;
                    newEvent.AddIntParam(nMisID);
                }
                else if (GetMisLogicType(nMisID) == MISLOGICTYPE.MISLOGICTYPE_KILLMONSTER ||
                    GetMisLogicType(nMisID) == MISLOGICTYPE.MISLOGICTYPE_LOOTITEM)
                {
                    // 杀怪任务的类型
                    if (AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers == 1)
                    {
                        // Kill and loot missions start auto-fight only when the player's option
                        // value is 1; mission 359 with value 2 gets a different event, and any
                        // other value leaves the event without an ID.
                        newEvent.EventID = EVENT_DEFINE.EVENT_MIS_AUTOFIGHT;
                        newEvent.AddIntParam(nMisID);
                    }
                    else if(nMisID == 359 && AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers == 2)
                    {
                        newEvent.EventID = EVENT_DEFINE.EVENT_MIS_NEWOPTIONTYPE;
                        newEvent.AddIntParam(nMisID);
                    }
                }
            }
            // 交任务情况下
            else if (GetMisState(nMisID) == MISSTATE.MISSTATE_COMPLETED)
            {
                // Arriving with a COMPLETED mission raises the system-commit event with the
                // mission ID.
                newEvent.EventID = EVENT_DEFINE.EVENT_MIS_SYSTEMCOMMIT;
                newEvent.AddIntParam(nMisID);
            }
            // 接任务情况下
            else if (!IsHaveMis(nMisID) || GetMisState(nMisID) == MISSTATE.MISSTATE_NONE || GetMisState(nMisID) == MISSTATE.MISSTATE_FAILED)
            {
                // Reached for missions not held, or held in NONE or FAILED state, and raises the
                // system-accept event.
                newEvent.EventID = EVENT_DEFINE.EVENT_MIS_SYSTEMACCEPT;
                newEvent.AddIntParam(nMisID);
            }

            // 目标已到达的事件
            if (null != GameManager.AutoSearch && GameManager.AutoSearch.Path != null)
                GameManager.AutoSearch.Path.FinishCallBackEvent = newEvent;
        }

        /// <summary>
        /// 是否是多目标地点任务
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMultiTarMis(int nMisID, ref int nSceneID, ref Vector2 tarPos, ref float tarFlyHeight)
        {
            // Applies only to missions listed in MisConstVal.MultTarPos that the player holds.
            // Target i counts as done when parameter slot i + 1 equals 1, so slot 0 is never used
            // for targets.
            if (MisConstVal.MultTarPos.ContainsKey(nMisID) && IsHaveMis(nMisID))
            {
                List<MisConstVal.ScenePos> tarMis = MisConstVal.MultTarPos[nMisID];
                // The first unfinished target wins; with three targets where slot 1 is 1 and slot
                // 2 is 0, the second target's position, scene and fly height are written to the
                // ref arguments and true is returned.
                for (int i = 0; i < tarMis.Count; i++)
                {
                    // 逐个目标去寻路 如果都完成了才回退到原始寻路方式
                    if (GetMisParam(nMisID, i + 1) != 1)
                    {
                        MisConstVal.ScenePos values = tarMis[i];
                        tarPos = values.m_vPos;
                        nSceneID = values.m_nSceneID;
                        tarFlyHeight = values.m_fFlyHeight;

                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// 打开接任务界面
        /// </summary>
        /// <param name="nMisID"></param>
        public static void ShowMisAcptUI(int nMisID)
        {
            // The NPC ID stays -1 when the table gives none above -1, and the dialog is opened
            // either way once the table row exists.
            int nNPCID = ERR_VALUE;
            Table.Tab_MisDictionary misDic = Games.Table.TableManager.GetMisDictionaryByID(nMisID, 0);
            if (misDic == null)
                return;

            if (misDic.AceptNpcDataID > ERR_VALUE)
                nNPCID = misDic.AceptNpcDataID;

            DialogController.ShowMissionUI(nMisID, nNPCID);
        }
        /// <summary>
        /// 打开提交任务界面
        /// </summary>
        /// <param name="nMisID"></param>
        public static void ShowMisCommitUI(int nMisID)
        {
            // Same as ShowMisAcptUI but uses the commit NPC from the row.
            int nNPCID = ERR_VALUE;
            Table.Tab_MisDictionary misDic = Games.Table.TableManager.GetMisDictionaryByID(nMisID, 0);
            if (misDic == null)
                return;

            if (misDic.ComitNpcDataID > ERR_VALUE)
                nNPCID = misDic.ComitNpcDataID;

            DialogController.ShowMissionUI(nMisID, nNPCID);
        }

        private static void ShowNextMisAcptUI(int nCurMisID)
        {
            // Needs the main player because the second lookup below depends on the player's
            // profession.
            if (ObjManager.MainPlayer == null)
                return;

            Table.Tab_MisBase misBase = Games.Table.TableManager.GetMisBaseByID(nCurMisID, 0);
            if (misBase == null)
                return;

            int profession = 0;
            // Index 0 of the next-mission data is tried first as the entry shared by every
            // profession.
            int nextMisID = misBase.GetNextMisIDbyIndex(profession);
            if (nextMisID <= ERR_VALUE)
            {
                // When index 0 yields nothing, the profession-specific entry at profession + 1 is
                // used, so a player with profession 2 reads index 3.
                profession = ObjManager.MainPlayer.Profession;
                nextMisID = misBase.GetNextMisIDbyIndex(profession + 1);
            }

            // 未找到下一个可接的任务
            if (nextMisID <= ERR_VALUE)
                return;

            ShowMisAcptUI(nextMisID);
        }


        /// <summary>
        /// 自动接取任务寻路
        /// </summary>
        /// <param name="nMisID"></param>
        private static void AutoPathSearch(int nMisID)
        {
            // Only missions whose IsAutoSearch column is 1 and that are now COMPLETED trigger an
            // automatic click, which goes through the special-UI chain and then, if unclaimed,
            // paths to the commit NPC.
            Table.Tab_MisDictionary misDic = Games.Table.TableManager.GetMisDictionaryByID(nMisID, 0);
            if (misDic == null)
                return;

            // 任务完成后是否自动寻路
            if (misDic.IsAutoSearch == 1 && GetMisState(nMisID) == MISSTATE.MISSTATE_COMPLETED)
                MisItemClickOpt(nMisID);
        }

        /// <summary>
        /// 是否需要自动使用物品
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsNeedAutoUseMisItem(int nMisID)
        {
            // A mission needs auto-use when its dictionary row names a usable item ID above -1; a
            // missing row means no auto-use.
            Table.Tab_MisDictionary misDic = Games.Table.TableManager.GetMisDictionaryByID(nMisID, 0);
            if (misDic == null)
                return false;

            if (misDic.UsableItemID > ERR_VALUE)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 自动使用物品
        /// </summary>
        /// <param name="nMisID"></param>
        public static void AutoUseMisItem(int nMisID)
        {
            // No player means nothing to use the item on, so nothing happens.
            if (ObjManager.MainPlayer == null)
                return;

            // 任务完成状态下不自动使用物品 用于离开该区域 恢复状态
            if (GetMisState(nMisID) == MISSTATE.MISSTATE_COMPLETED)
                return;

            Table.Tab_MisDictionary misDic = Games.Table.TableManager.GetMisDictionaryByID(nMisID, 0);
            if (misDic == null)
                return;

            // 自动使用物品
            if (misDic.UsableItemID > ERR_VALUE)
            {
                // 使用物品ID找到物品实例ID
                ulong guid = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(misDic.UsableItemID);
                // UInt64.MaxValue is the not-found result of the backpack lookup; a notice is
                // shown instead of using an item.
                if (guid == UInt64.MaxValue)
                {
                    // 未找到道具
                    Utils.CentreNotice("#{1539}", false);
                    return;
                }

                // 使用物品
                ObjManager.MainPlayer.PlayerUserItem(guid, Item.ItemPack.Type.TYPE_BACKPACK, 1);
            }
        }


        #region 飞行待机
        /// <summary>
        /// 飞行待机判定
        /// </summary>
        public static void MisFlyIdle()
        {
            // Each call runs all eight checks in turn; each check tests its own scene first, so at
            // most the checks for the current scene get past their first test.
            MisFlyIdle_DengGaoWangYuan();
            MisFlyIdle_BanXuXiangSi();
            MisFlyIdle_BaiYiShaoXia();
            MisFlyIdle_CaiMiXinQiao();
            MisFlyIdle_YiShiDeXin();
            MisFlyIdle_WeiZhiLaiXin();
            MisFlyIdle_WeiFengLinLin();
            MisFlyIdle_PanLongFeng();
        }

        /// <summary>
        /// Requires scene 5, a fly height from 5 to 10 inclusive and a ground position within 3
        /// units of (60, 90).
        /// </summary>
        private static void MisFlyIdle_DengGaoWangYuan()
        {
            // 是否在可判断场景
            if (GameManager.RunningScene != 5)
                return;

            // 是否为有效对象
            if (ObjManager.MainPlayer == null)
                return;

            // 是否已完成
            if (ObjManager.MainPlayer.FlyIdleCount >= 3)
                return;

            // 飞行高度判定
            float fHeight = ObjManager.MainPlayer.FlyHeight;
            // The height band is inclusive at both ends: 4.9 and 10.1 are rejected, while 5 and 10
            // pass.
            if (fHeight < 5f ||
                fHeight > 10f)
            {
                return;
            }

            // 所在坐标
            Vector2 curPos = new Vector2(ObjManager.MainPlayer.Position.x, ObjManager.MainPlayer.Position.z);

            // 判定坐标 
            Vector2 tarPos = new Vector2(60f, 90f);

            // 判定范围
            if (Vector2.Distance(curPos, tarPos) > 3f) return;

            // 这里不判断是否有任务 在AcceptMission内进行判定

            // 累计飞行待机判定
            ObjManager.MainPlayer.FlyIdleCount++;
            // Each qualifying call adds one to FlyIdleCount; the third opens the prompt and resets
            // the counter to 0. FlyIdleCount is a single field on the main player, also used by
            // the BanXuXiangSi and WeiZhiLaiXin checks.
            if (ObjManager.MainPlayer.FlyIdleCount >= 3)
            {
                ObjManager.MainPlayer.FlyIdleCount = 0;

                MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(4376), StrDictionary.GetDicByID(4377));
                MessageBoxController.OpenOKCancelBox(4375,
                                                        2,
                                                        AceptDengGaoWangYuan,
                                                        null);
            }
        }

        /// <summary>
        /// Runs only from the OK button of the prompt; whether the mission can really be accepted
        /// is left to MisAccept.
        /// </summary>
        private static void AceptDengGaoWangYuan()
        {
            MisAccept(2024);
        }

        /// <summary>
        /// Requires scene 11 and mount 13. Because FlyIdleCount is shared, a count above zero left
        /// by another check makes this one return at the early test below.
        /// </summary>
        private static void MisFlyIdle_BanXuXiangSi()
        {
            // 是否在可判断场景
            if (GameManager.RunningScene != 11)
                return;

            // 是否为有效对象
            if (ObjManager.MainPlayer == null)
                return;

            // 是否已骑乘 孔雀
            if (ObjManager.MainPlayer.MountID != 13)
                return;

            // 目的是否已完成
            if (ObjManager.MainPlayer.FlyIdleCount >= 1)
                return;

            // 飞行高度判定
            float fHeight = ObjManager.MainPlayer.FlyHeight;
            if (fHeight < 5f ||
                fHeight > 10f)
            {
                return;
            }

            // 所在坐标
            Vector2 curPos = new Vector2(ObjManager.MainPlayer.Position.x, ObjManager.MainPlayer.Position.z);

            // 判定坐标 
            Vector2 tarPos = new Vector2(72f, 10f);

            // 判定范围
            if (Vector2.Distance(curPos, tarPos) > 3f) return;

            // 这里不判断是否有任务 在AcceptMission内进行判定

            // 累计飞行待机判定
            ObjManager.MainPlayer.FlyIdleCount++;
            // With a threshold of 1, the first qualifying call opens the prompt and resets the
            // counter at once.
            if (ObjManager.MainPlayer.FlyIdleCount >= 1)
            {
                ObjManager.MainPlayer.FlyIdleCount = 0;

                MessageBoxController.SetCustomButtonText(StrDictionary.GetClientString_WithNameSex(StrDictionary.GetDicByID(5451)),
                                                            StrDictionary.GetDicByID(5452));
                MessageBoxController.OpenOKCancelBox(5454, 2, AceptBanXuXiangSi);
            }
        }

        private static void AceptBanXuXiangSi()
        {
            MisAccept(2197);
        }

        /// <summary>
        /// Scene 6 records each distinct mount ID the player calls this with, with no height or
        /// position test; the third distinct mount opens the prompt and clears the list.
        /// </summary>
        private static void MisFlyIdle_BaiYiShaoXia()
        {
            // 是否在可判断场景
            if (GameManager.RunningScene != 6)
                return;

            // 是否为有效对象
            if (ObjManager.MainPlayer == null)
                return;

            // 目的是否已完成
            if (ObjManager.MainPlayer.MisFlyIdelMountID.Count >= 3)
                return;

            // 是否已骑乘过该坐骑
            if (ObjManager.MainPlayer.MisFlyIdelMountID.Contains(ObjManager.MainPlayer.MountID))
                return;

            // 直接判定不计算坐标信息
            // 记录骑乘过的坐骑
            ObjManager.MainPlayer.MisFlyIdelMountID.Add(ObjManager.MainPlayer.MountID);

            // 累计飞行待机判定
            if (ObjManager.MainPlayer.MisFlyIdelMountID.Count >= 3)
            {
                ObjManager.MainPlayer.MisFlyIdelMountID.Clear();

                MessageBoxController.SetCustomButtonText(StrDictionary.GetClientString_WithNameSex(StrDictionary.GetDicByID(5451)),
                                                            StrDictionary.GetDicByID(5452));
                MessageBoxController.OpenOKCancelBox(5455,
                                                        2,
                                                        AceptBaiYiShaoXia);
            }
        }

        private static void AceptBaiYiShaoXia()
        {
            MisAccept(2199);
        }

        /// <summary>
        /// Scene 4 on mount 12 carrying at least two bound children opens the prompt on every call
        /// while these hold, because this check keeps no counter.
        /// </summary>
        private static void MisFlyIdle_CaiMiXinQiao()
        {
            // 是否在可判断场景
            if (GameManager.RunningScene != 4)
                return;

            // 是否为有效对象
            if (ObjManager.MainPlayer == null)
                return;

            // 是否已骑乘 鱼
            if (ObjManager.MainPlayer.MountID != 12)
                return;

            // 搭载了两位玩家
            if (ObjManager.MainPlayer.BindChildren.Count < 2) return;

            // 这里不判断是否有任务 在AcceptMission内进行判定
            MessageBoxController.SetCustomButtonText(StrDictionary.GetClientString_WithNameSex(StrDictionary.GetDicByID(5451)), StrDictionary.GetDicByID(5452));
            MessageBoxController.OpenOKCancelBox(5456, 2, AceptCaiMiXinQiao);
        }

        private static void AceptCaiMiXinQiao()
        {
            MisAccept(2201);
        }

        /// <summary>
        /// Needs level 112 or more, mount 21, the usual 5-to-10 height band and a position within 3
        /// units of (63, 79); like CaiMiXinQiao, it prompts on every qualifying call.
        /// </summary>
        private static void MisFlyIdle_YiShiDeXin()
        {
            // 是否在可判断场景
            if (GameManager.RunningScene != 68)
                return;

            // 是否为有效对象
            if (ObjManager.MainPlayer == null || ObjManager.MainPlayer.Level < 112)
                return;

            // 是否已骑乘 灵犀兽 
            if (ObjManager.MainPlayer.MountID != 21)
                return;

            // 飞行高度判定
            float fHeight = ObjManager.MainPlayer.FlyHeight;
            if (fHeight < 5f ||
                fHeight > 10f)
            {
                return;
            }

            // 所在坐标
            Vector2 curPos = new Vector2(ObjManager.MainPlayer.Position.x, ObjManager.MainPlayer.Position.z);

            // 判定坐标 
            Vector2 tarPos = new Vector2(63f, 79f);

            // 判定范围
            if (Vector2.Distance(curPos, tarPos) > 3f) return;

            //这里不判断是否有任务 在AcceptMission内进行判定
            MessageBoxController.SetCustomButtonText(StrDictionary.GetClientString_WithNameSex(StrDictionary.GetDicByID(5451)), StrDictionary.GetDicByID(5452));
            MessageBoxController.OpenOKCancelBox(6281, 2, AceptYiShiDeXin);
        }

        private static void AceptYiShiDeXin()
        {
            MisAccept(2433);
        }

        /// <summary>
        /// Needs level 90 or more in scene 68 with no mount test, a position within 3 units of (63,
        /// 30), and three qualifying calls on the shared FlyIdleCount.
        /// </summary>
        private static void MisFlyIdle_WeiZhiLaiXin()
        {
            // 是否在可判断场景
            if (GameManager.RunningScene != 68)
                return;

            // 是否为有效对象
            if (ObjManager.MainPlayer == null || ObjManager.MainPlayer.Level < 90)
                return;

            // 飞行高度判定
            float fHeight = ObjManager.MainPlayer.FlyHeight;
            if (fHeight < 5f ||
                fHeight > 10f)
            {
                return;
            }

            // 所在坐标
            Vector2 curPos = new Vector2(ObjManager.MainPlayer.Position.x, ObjManager.MainPlayer.Position.z);

            // 判定坐标 
            Vector2 tarPos = new Vector2(63f, 30f);

            // 判定范围
            if (Vector2.Distance(curPos, tarPos) > 3f) return;

            // 累计飞行待机判定
            ObjManager.MainPlayer.FlyIdleCount++;
            if (ObjManager.MainPlayer.FlyIdleCount >= 3)
            {
                ObjManager.MainPlayer.FlyIdleCount = 0;

                //这里不判断是否有任务 在AcceptMission内进行判定
                MessageBoxController.SetCustomButtonText(StrDictionary.GetClientString_WithNameSex(StrDictionary.GetDicByID(5451)), StrDictionary.GetDicByID(5452));
                MessageBoxController.OpenOKCancelBox(6282, 2, AceptWeiZhiLaiXin);
            }
        }

        private static void AceptWeiZhiLaiXin()
        {
            MisAccept(2434);
        }

        /// <summary>
        /// Scene 42 on mount 40 in the height band, limited to a server-time window, with no
        /// position test.
        /// </summary>
        private static void MisFlyIdle_WeiFengLinLin()
        {
            // 是否在可判断场景
            if (GameManager.RunningScene != 42)
                return;

            // 是否为有效对象
            if (ObjManager.MainPlayer == null)
                return;

            // 是否已骑乘 鸾鸟 
            if (ObjManager.MainPlayer.MountID != 40)
                return;

            // 飞行高度判定
            float fHeight = ObjManager.MainPlayer.FlyHeight;
            if (fHeight < 5f ||
                fHeight > 10f)
            {
                return;
            }

            // 时间判定
            DateTime nowTime = Utils.GetServerDateTime();
            // Time is encoded as hour * 100 + minute, so 15:07 becomes 1507 and passes, while
            // 15:31 becomes 1531 and fails; the window 1500 to 1530 is inclusive.
            int curTime = nowTime.Hour * 100 + nowTime.Minute;
            if (curTime < 1500 || 
                curTime > 1530) 
                return;

            //这里不判断是否有任务 在AcceptMission内进行判定
            MessageBoxController.SetCustomButtonText(StrDictionary.GetClientString_WithNameSex(StrDictionary.GetDicByID(6717)),
                                                        StrDictionary.GetDicByID(6718));
            MessageBoxController.OpenOKCancelBox(6716, 2, AceptWeiFengLinLin);
        }

        private static void AceptWeiFengLinLin()
        {
            MisAccept(2532);
        }


        /// <summary>
        /// Scene 91 on mount 34 in the height band, within 3 units of (78, 71), prompting on every
        /// qualifying call.
        /// </summary>
        private static void MisFlyIdle_PanLongFeng()
        {
            // 是否在可判断场景
            if (GameManager.RunningScene != 91)
                return;

            // 是否为有效对象
            if (ObjManager.MainPlayer == null)
                return;

            // 是否已骑乘 大鹏 
            if (ObjManager.MainPlayer.MountID != 34)
                return;

            // 飞行高度判定
            float fHeight = ObjManager.MainPlayer.FlyHeight;
            if (fHeight < 5f ||
                fHeight > 10f)
            {
                return;
            }

            // 所在坐标
            Vector2 curPos = new Vector2(ObjManager.MainPlayer.Position.x, ObjManager.MainPlayer.Position.z);

            // 判定坐标 
            Vector2 tarPos = new Vector2(78f, 71f);

            // 判定范围
            if (Vector2.Distance(curPos, tarPos) > 3f) return;

            //这里不判断是否有任务 在AcceptMission内进行判定
            MessageBoxController.SetCustomButtonText(StrDictionary.GetClientString_WithNameSex(StrDictionary.GetDicByID(4376)),
                                                        StrDictionary.GetDicByID(4377));
            MessageBoxController.OpenOKCancelBox(7481, 2, AceptPanLongFeng);
        }

        private static void AceptPanLongFeng()
        {
            MisAccept(2622);
        }       

        /// <summary>
        /// Public entry with no checks at all; the caller decides when the prompt is due, and
        /// acceptance is still left to MisAccept.
        /// </summary>
        public static void MisFlyIdle_FaBaoFly()
        {
            // 这里不判断是否有任务 在AcceptMission内进行判定
            MessageBoxController.SetCustomButtonText(StrDictionary.GetClientString_WithNameSex(StrDictionary.GetDicByID(6728)),
                                                        StrDictionary.GetDicByID(6729));
            MessageBoxController.OpenOKCancelBox(6727, 2, AceptFaBaoFly);
        }

        private static void AceptFaBaoFly()
        {
            MisAccept(2548);
        }

        /// <summary>
        /// Direct public shortcuts that accept fixed missions with no prompt.
        /// </summary>
        public static void AceptMisRefineFail()
        {
            MisAccept(2634);
        }

        public static void AceptMisCollectFlyFellow()
        {
            MisAccept(2619);
        }


        #endregion

        /// <summary>
        /// 求助任务发布
        /// </summary>
        public static void MisAidAskHelp(int nMisID)
        {
            // Help requests go out only when the MisBase column IsCanAskHelp equals 1 and a
            // dictionary row exists for the name.
            Games.Table.Tab_MisBase misBase = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);
            if (misBase == null || misBase.IsCanAskHelp != 1)
                return;

            Games.Table.Tab_MisDictionary misDic = Games.Table.TableManager.GetMisDictionaryByID(nMisID, 0);
            if (misDic == null)
                return;

            CG_AID_PUBLISH_PAK packet = new CG_AID_PUBLISH_PAK();
            packet.data.misID = nMisID;
            // The table name is passed through string.Format, so any format placeholder in it is
            // filled before the name is sent.
            packet.data.misName = string.Format(misDic.Name, string.Empty);
            packet.SendPacket();
        }

        /// <summary>
        /// 处于活动任务时间
        /// </summary>
        /// <returns></returns>
        public static bool IsInActivityMisTime()
        {
            //解决跨年问题
            DateTime time = Utils.GetServerDateTime();
            // Packs server time into digits YYMMDDHH using only the last two digits of the year,
            // so times from different years still compare correctly within the century.
            int ymdh = (time.Year % 100) * 100 * 100 * 100 + time.Month * 100 * 100 + time.Day * 100 + time.Hour;

            // The configured values are in YYMMDD form; multiplying by 100 and adding 4 makes both
            // bounds fall at hour 4 of their day. Start is inclusive and end is exclusive.
            int startTime = GlobeVar._GameConfig.m_nActivityMisStartTime * 100 + 4;
            int endTime = GlobeVar._GameConfig.m_nActivityMisEndTime * 100 + 4;

            if (ymdh < startTime || ymdh >= endTime)
                return false;

            // Besides the time window, a main player must exist at or above the configured minimum
            // level.
            if (ObjManager.MainPlayer == null || ObjManager.MainPlayer.Level < GlobeVar._GameConfig.m_nActivityMisLowLevel)
                return false;

            return true;
        }

        /// <summary>
        /// 返回当前的活动任务环数
        /// </summary>
        /// <returns></returns>
        public static int GetActivityCircleID()
        {
            // The activity value keeps the circle above four decimal digits: a stored 50123 gives
            // circle 5.
            int value = PlayerCommonData.GetCommonData(COMMONDATA.CD_ACTIVITYMIS_DATA);
            return value / 10000;
        }

        /// <summary>
        /// 返回当前活动任务ID
        /// </summary>
        /// <returns></returns>
        public static int GetActivityMisID()
        {
            // The same stored value's last four digits give the mission ID, so 50123 gives mission
            // 123.
            int value = PlayerCommonData.GetCommonData(COMMONDATA.CD_ACTIVITYMIS_DATA);
            return value % 10000;
        }

        /// <summary>
        /// 是否需要播放任务魔石熔炼新手指引
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisMagicTogether(int nMisID)
        {
            // Each of the following Is* checks matches specific mission IDs in the ACCEPTED state
            // and returns true once it has acted, which stops IsMisOpenUI and skips PathSearch.
            if (nMisID == 11)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_MAGICTOGETHER, 1);
                    return true;
                }
            }

            return false;
        }

        private static void OnMagicTogetherTab(bool bSuccess, object param)
        {
            if (bSuccess == false)
                return;

            MagicWeaponController.StartTabName = "tabMakeTogether";
        }

        /// <summary>
        /// 是否需要播放任务法宝飞行
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisFlyHigher(int nMisID)
        {
            // Mission 325 claims the click in every accepted case: during a transformation it only
            // shows a notice, without a talisman it shows another notice, and otherwise it starts
            // the fly guide at step 2 when mounted or step 1 when not.
            if (nMisID == 325)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (ObjManager.MainPlayer && ObjManager.MainPlayer.IsInTransformation())
                    {
                        Utils.CentreNotice("#{1407}", false);
                        return true;
                    }

                    if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.IsEquipedTalisman())
                    {
                        if (ObjManager.MainPlayer && ObjManager.MainPlayer.IsOnMount())
                        {
                            NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FLY, 2);
                        }
                        else
                        {
                            NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FLY, 1);
                        }
                    }
                    else
                    {
                        Utils.CentreNotice("#{1213}", false);
                    }

                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// 是否需要播放任务法宝血炼
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisPerfusion(int nMisID)
        {
            // Mission 452 starts the perfusion guide while accepted.
            if (nMisID == 452)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_PERFUSION, 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放任务2选1
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisChoose(int nMisID)
        {
            // A mission matches either through the hard-coded ID list or through a row in the
            // MisChoose table; in both cases the choice window opens only while the mission is
            // ACCEPTED.
            bool bPlay = false;
            if(nMisID == 86 || nMisID == 301 || nMisID == 14 || nMisID == 656 ||
               nMisID == 700 || nMisID == 1039 || nMisID == 489 ||
               nMisID == 1262 || nMisID == 1223 || nMisID == 1243 || nMisID == 2037 || nMisID == 2333 || nMisID == 2358)
            {
                bPlay = true;
            }

            // 搜索是否特别定制2选一任务界面
            Table.Tab_MisChoose misChoose = Games.Table.TableManager.GetMisChooseByID(nMisID, 0);
            // The table lookup runs for every clicked mission that reaches this check, so adding a
            // MisChoose row is enough to route a mission here.
            if (misChoose != null)
                bPlay = true;

            if (bPlay && GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
            {
                MisChooseLogic.ShowMisChooseUI(nMisID);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放待定任务答题
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisQA(int nMisID)
        {
            // The listed missions open the question-and-answer window while accepted.
            if (nMisID == 92 || nMisID == 179 || nMisID == 554 || nMisID == 427 ||
                nMisID == 1291 || nMisID == 1212 || nMisID == 2063 || nMisID == 2286)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    MisQALogic.ShowMisQA(nMisID);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否是根据职业差异的一类任务
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisCatchFellowItem(int nMisID)
        {
            // Each profession maps to its own mission ID for the same guide. Professions outside
            // the four cases leave useMisID at -1, which no clicked mission can match, because
            // MisItemClickOpt drops IDs of -1 and below.
            if (ObjManager.MainPlayer == null)
                return false;

            int useMisID = -1;

            switch ((GlobeDefine.PROFESSION)ObjManager.MainPlayer.Profession)
            {
                case PROFESSION.QINGYUN:     useMisID = 327; break;
                case PROFESSION.TIANYIN:     useMisID = 341; break;
                case PROFESSION.GUIWANG:     useMisID = 348; break;
                case PROFESSION.HEHUAN:     useMisID = 334; break;
            }

            if (nMisID == useMisID)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_CATCHFELLOWITEM, 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否是根据职业差异的一类任务
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisCallFellow(int nMisID)
        {
            // Same profession-to-mission mapping pattern as IsMisCatchFellowItem, with the
            // call-fellow guide.
            if (ObjManager.MainPlayer == null)
                return false;

            int useMisID = -1;

            switch ((GlobeDefine.PROFESSION)ObjManager.MainPlayer.Profession)
            {
                case PROFESSION.QINGYUN: useMisID = 329; break;
                case PROFESSION.TIANYIN: useMisID = 343; break;
                case PROFESSION.GUIWANG: useMisID = 350; break;
                case PROFESSION.HEHUAN: useMisID = 336; break;
            }

            if (nMisID == useMisID)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_CALLFELLOW, 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否..伏灵星级
        /// </summary>
        private static bool IsMisFellowStar(int nMisID)
        {
            // When the fellow-star feature is off in the game config, a notice is shown and the
            // click is still claimed.
            if (nMisID == 2020)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!GlobeVar._GameConfig.m_bOpenFellowStar)
                    {
                        Utils.CentreNotice("#{5245}", false);
                        return true;
                    }
                    // The pet window's tab is chosen through a static field before the window is
                    // shown, so the open callback can read it.
                    PetController.s_tabpage = PetController.TABPAGE.STAR;
                    UIManager.ShowUI(UIInfo.PetRoot, PetController.OnOpenPetUI);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放任务伏灵修炼
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisFellowTrain(int nMisID)
        {
            // Profession-mapped like the other fellow checks; starts the fellow-training guide.
            if (ObjManager.MainPlayer == null)
                return false;

            int useMisID = -1;
            switch ((GlobeDefine.PROFESSION)ObjManager.MainPlayer.Profession)
            {
                case PROFESSION.QINGYUN: useMisID = 332; break;
                case PROFESSION.TIANYIN: useMisID = 346; break;
                case PROFESSION.GUIWANG: useMisID = 353; break;
                case PROFESSION.HEHUAN:  useMisID = 339; break;
            }
            if (nMisID == useMisID)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FELLOWTRAIN, 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放技能加点
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisSkillAddPoint(int nMisID)
        {
            // Mission 16 while accepted starts the skill-point guide.
            if (nMisID != 16)
                return false;

            if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
            {
                NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_SKILLADDPOINT, 1);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放任务副本伏灵之所
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisCopySceneActivity(int nMisID)
        {
            // The switch maps several mission IDs to a copy-scene entry; a type left at TYPE_NONE
            // means the mission is not handled here. The type only marks a match, because the
            // guide started below is always TYPE_BRANCHCOPYSCENE.
            GUIDE_TYPE type = GUIDE_TYPE.TYPE_NONE;
            int dir = 0;

            switch (nMisID)
            {
                case 361:
                case 2217: type = GUIDE_TYPE.TYPE_HUANYUE; dir = 3; break;
                case 362:
                case 2215: type = GUIDE_TYPE.TYPE_CAOMIAO; dir = 7; break;
                case 363:
                case 2216:
                case 2529:
                    type = GUIDE_TYPE.TYPE_SILING; dir = 2; break;
            }

            if (type != GUIDE_TYPE.TYPE_NONE)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    // The direct-open index is stored before the copy-scene window is shown, so
                    // the window can read which entry to open.
                    CopySceneRootLogic.m_DirectOpenACopyScene = dir;
                    UIManager.ShowUI(UIInfo.CopySceneRoot, null, null);

                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_BRANCHCOPYSCENE, 1);
                    
                    return true;

                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放任务沈巫天机塔
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisShenWuTianJiTa(int nMisID)
        {
            // Opens its panel and its guide together while the mission is accepted.
            if (nMisID == 2499)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    UIManager.ShowUI(UIInfo.ShenWuTianJiTaRoot, null, null);
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_SHENWUTIANJITA, 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放任务符箓聚气
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisTalismanJuQi(int nMisID)
        {
            // Missions 365 and 366 start their respective guides while accepted.
            if (nMisID == 365)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_TALISMANJUQI, 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放任务加入帮会
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisJoinGuild(int nMisID)
        {
            if (nMisID == 366)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_JOINGUILD, 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放道具渡劫
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisRefine(int nMisID)
        {
            // Mission 38 starts the refine guide at step 2.
            if (nMisID == 38)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_REFINE, 2);
                    return true;
                }
            }

            // Missions 453 to 456 open the equipment window and immediately request completion
            // with the slot-0-then-COMPLETED pair.
            if (nMisID == 453 || nMisID == 455 || nMisID == 456 || nMisID == 454)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    UIManager.ShowUI(UIInfo.EquipIntensity, null, null);
                    AskSetMisParam(nMisID, 0, 1);
                    AskSetMisState(nMisID, MISSTATE.MISSTATE_COMPLETED);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放技能加点2
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisSkillAddPoint_2(int nMisID)
        {
            // Mission 23 and, below, mission 642 start the second and fourth skill-point guides;
            // the third is profession-mapped.
            if (nMisID != 23)
                return false;

            if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
            {
                NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_SKILLADPOINT_2, 1);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放技能加点3
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisSkillAddPoint_3(int nMisID)
        {
            // Profession-mapped to missions 638 to 641 for the third skill-point guide.
            if (ObjManager.MainPlayer == null)
                return false;

            int useMisID = -1;
            switch ((GlobeDefine.PROFESSION)ObjManager.MainPlayer.Profession)
            {
                case PROFESSION.QINGYUN: useMisID = 638; break;
                case PROFESSION.TIANYIN: useMisID = 640; break;
                case PROFESSION.GUIWANG: useMisID = 641; break;
                case PROFESSION.HEHUAN:  useMisID = 639; break;
            }

            if (nMisID == useMisID)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_SKILLADPOINT_3, 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放技能加点4
        /// </summary>
        /// <param name="nMisID"></param>
        /// <returns></returns>
        private static bool IsMisSkillAddPoint_4(int nMisID)
        {
            if (nMisID != 642)
                return false;

            if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
            {
                NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_SKILLADPOINT_4, 1);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否需要直接打开寄上心头图鉴
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisJiShangXinTou(int nMisID)
        {
            // Missions 878 and 2306 each open a picture panel, with no guide.
            if (nMisID == 878)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    UIManager.ShowUI(UIInfo.PinTuJSXT, null, null);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放任务本来面目图鉴
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisBenLaiMianMu(int nMisID)
        {
            if (nMisID == 2306)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    UIManager.ShowUI(UIInfo.PinTuBLMM, null, null);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放伏灵加点任务新手指引
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisFellowAddPoint(int nMisID)
        {
            // Profession-mapped for the fellow add-point guide.
            if (ObjManager.MainPlayer == null)
                return false;

            int useMisID = -1;
            switch ((GlobeDefine.PROFESSION)ObjManager.MainPlayer.Profession)
            {
                case PROFESSION.QINGYUN: useMisID = 331; break;
                case PROFESSION.TIANYIN: useMisID = 345; break;
                case PROFESSION.GUIWANG: useMisID = 352; break;
                case PROFESSION.HEHUAN:  useMisID = 338; break;
            }

            if (nMisID == useMisID)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FELLOWADDPOINT, 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放25级任务信息
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisLevelUp25(int nMisID)
        {
            // Profession-mapped missions that start the mission-info guide.
            if (ObjManager.MainPlayer == null)
                return false;

            int useMisID = -1;
            switch ((GlobeDefine.PROFESSION)ObjManager.MainPlayer.Profession)
            {
                case PROFESSION.QINGYUN: useMisID = 368; break;
                case PROFESSION.TIANYIN: useMisID = 370; break;
                case PROFESSION.GUIWANG: useMisID = 369; break;
                case PROFESSION.HEHUAN:  useMisID = 371; break;
            }

            if (nMisID == useMisID)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_MISSIONINFO, 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放30级任务界面
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisLevelUp30(int nMisID)
        {
            // Profession-mapped missions that open the copy-scene window directly.
            if (ObjManager.MainPlayer == null)
                return false;

            int useMisID = -1;
            switch ((GlobeDefine.PROFESSION)ObjManager.MainPlayer.Profession)
            {
                case PROFESSION.QINGYUN: useMisID = 2130; break;
                case PROFESSION.TIANYIN: useMisID = 2132; break;
                case PROFESSION.GUIWANG: useMisID = 2131; break;
                case PROFESSION.HEHUAN:  useMisID = 2133; break;
            }

            if (nMisID == useMisID)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    UIManager.ShowUI(UIInfo.CopySceneRoot, null, null);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放装众合伤的界面
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisZhuangZhongHeShang(int nMisID)
        {
            // Mission 1234 opens its own panel while accepted.
            if (nMisID == 1234)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    UIManager.ShowUI(UIInfo.MisZZHS, null, null);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放 宝石镶嵌 新手指引
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisBaoShiXiangQian(int nMisID)
        {
            // When the player's new-player guide preference is off, the gem tab opens directly and
            // completion is requested at once; when it is on, only the guide starts and the
            // mission state is left unchanged here.
            if (nMisID == 2016)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.EquipIntensity, OnBaoShiXiangQianTab, null);
                        SetMisBaoShiXiangQianCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_BAOSHIXIANGQIAN, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成宝石镶嵌
        /// </summary>
        public static void SetMisBaoShiXiangQianCompleted()
        {
            // Public so other code can finish this mission too; the IsHaveMis guard keeps it from
            // sending requests for a mission the player no longer holds, and AskSet* also stays
            // silent for non-client missions.
            if (IsHaveMis(2016))
            {
                AskSetMisParam(2016, 0, 1);
                AskSetMisState(2016, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        private static void OnBaoShiXiangQianTab(bool bSuccess, object param)
        {
            // Open callback that switches the equipment window to the gem tab; also reused by
            // IsMisEquipOpenSlot.
            if (EquipIntensityController.Instance() != null)
            {
                EquipIntensityController.Instance().SwitchTabBySelectItem(EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_GEM);
            }
        }

        /// <summary>
        /// 是否需要播放 天工制作 新手指引
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisTianGongZhiZuo(int nMisID)
        {
            // Missions 2015 and 2022 start their guides while accepted.
            if (nMisID == 2015)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_TIANGONGZHIZUO, 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放 环任务 新手指引
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisCircleMisNewGuide(int nMisID)
        {
            if (nMisID == 2022)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_CIRCLEMIS, 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放 法宝灌魔 新手指引
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisFaBaoGuanMo(int nMisID)
        {
            // Follows the same preference split as IsMisBaoShiXiangQian, opening the magic weapon
            // window on a named tab.
            if (nMisID == 2017)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.MagicWeapon, OnFaBaoGuanMoTab, null);
                        SetMisFaBaoGuanMoCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FABAOGUANMO, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成法宝灌魔
        /// </summary>
        public static void SetMisFaBaoGuanMoCompleted()
        {
            if (IsHaveMis(2017))
            {
                AskSetMisParam(2017, 0, 1);
                AskSetMisState(2017, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        private static void OnFaBaoGuanMoTab(bool bSuccess, object param)
        {
            // A failed window open leaves the start tab unchanged.
            if (bSuccess == false)
                return;

            MagicWeaponController.StartTabName = "tabMagicGuanmo";
        }

        /// <summary>
        /// 是否需要播放 法宝血炼 新手指引
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisFaBaoXueLian(int nMisID)
        {
            // Same preference split, with the blood refine tab.
            if (nMisID == 2019)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.MagicWeapon, OnFaBaoXueLianTab, null);
                        SetMisFaBaoXueLianCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FABAOXUELIAN, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成法宝血炼
        /// </summary>
        public static void SetMisFaBaoXueLianCompleted()
        {
            if (IsHaveMis(2019))
            {
                AskSetMisParam(2019, 0, 1);
                AskSetMisState(2019, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        private static void OnFaBaoXueLianTab(bool bSuccess, object param)
        {
            if (bSuccess == false)
                return;

            MagicWeaponController.StartTabName = "tabBloodRefine";
        }

        /// <summary>
        /// 是否需要播放任务直接打开传功
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisCheYeBuMian(int nMisID)
        {
            // An info request packet is sent before the window opens, so the window can be filled
            // from the reply.
            if (nMisID == 367)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    new CG_CHUANGONG_INFO_PAK().SendPacket();
                    ChuanGongRootLogic.ShowChuanGongUI();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 帮派任务新手指引
        /// </summary>
        /// <param name="nMisID"></param>
        /// <returns></returns>
        private static bool IsMisGuildMisGuide(int nMisID)
        {
            // A player without a guild gets the normal guild list instead of the guide.
            if (nMisID == 2134)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!GameManager.PlayerDataPool.IsHaveGuild())
                    {
                        GuildListController.m_GuildListOpenType = GUILD_LIST_OPEN_TYPE.NORMAL;
                        UIManager.ShowUI(UIInfo.GuildListRoot,null,null);
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_GUILDMIS, 1);
                    }
                    
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Missions 2023, 2018 and 2021 each open their panel directly, with no guide and no
        /// completion request.
        /// </summary>
        private static bool IsMisTianDiBaoKu(int nMisID)
        {
            if (nMisID == 2023)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    UIManager.ShowUI(UIInfo.TianDiRoot,null,null);
                    return true;
                }
            }

            return false;
        }

        private static bool IsMisYaoShouTuXi(int nMisID)
        {
            if (nMisID == 2018)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    UIManager.ShowUI(UIInfo.YaoShouTuXi, null, null);
                    return true;
                }
            }

            return false;
        }

        private static bool IsMisXiuZhenXianMoLu(int nMisID)
        {
            if (nMisID == 2021)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    UIManager.ShowUI(UIInfo.PKOffline, null, null);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 药品 摆摊界面直降的任务
        /// </summary>
        /// <param name="nMisID"></param>
        /// <returns></returns>
        private static bool IsMisYaoPin(int nMisID)
        {
            // Any mission ID from 1931 to 1962 inclusive opens system shop 1.
            if (nMisID >= 1931 && nMisID <= 1962)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    ShoppingMallController.ShowSystemShop(1, -1);
                    return true;
                }
            }

            return false;
        }

        private static bool IsMisStallMisItem(int nMisID)
        {
            // IDs from 1895 to 1930 or from 1983 to 2012 open a stall search for the collect-item
            // target. Only collect-item missions with a MisCollectItem row are claimed; others
            // return false and continue down the chain.
            if ((nMisID >= 1895 && nMisID <= 1930) || (nMisID >= 1983 && nMisID <= 2012))
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    Games.Table.Tab_MisBase misBase = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);
                    if (misBase != null && misBase.LogicType == (int)MISLOGICTYPE.MISLOGICTYPE_COLLECTITEM)
                    {
                        Games.Table.Tab_MisCollectItem collectMis = Games.Table.TableManager.GetMisCollectItemByID(misBase.LogicID, 0);
                        if (collectMis != null)
                        {
                            ShoppingMallController.OpenStallSearchByItemID(collectMis.ItemDataID);
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        // 天书学习前置任务
        private static bool IsMisTianShuGuide(int nMisID)
        {
            // Same preference split, opening the skill window and switching to the talent tab
            // through its callback.
            if (nMisID == 2258)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.SkillRoot, OnSkillTianShuTab, null);
                        SetMisTianShuCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_TIANSHU, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        private static void OnSkillTianShuTab(bool bSuccess, object param)
        {
            // The tab switch runs only when both the skill window instance and its tab controller
            // exist.
            if (UIControllerBase<SkillRootLogic>.Instance() != null)
            {
                if (UIControllerBase<SkillRootLogic>.Instance().m_TabContronller != null)
                { 
                    UIControllerBase<SkillRootLogic>.Instance().m_TabContronller.ChangeTab("tabTalent");
                }
            }
        }
        /// <summary>
        /// 完成天书学习前置任务
        /// </summary>
        public static void SetMisTianShuCompleted()
        {
            if (IsHaveMis(2258))
            {
                AskSetMisParam(2258, 0, 1);
                AskSetMisState(2258, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 是否需要播放伏灵亲密之吻 任务界面
        /// </summary>
        private static bool IsMisFellowKiss(int nMisID)
        {
            // Same preference split, opening the pet window on the kiss tab.
            if (nMisID == 2409)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {

                        PetController.s_tabpage = PetController.TABPAGE.KISS;
                        UIManager.ShowUI(UIInfo.PetRoot, PetController.OnOpenPetUI);
                        SetMisFellowKissCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FELLOWKISS, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成伏灵亲密之吻 跳转
        /// </summary>
        public static void SetMisFellowKissCompleted()
        {
            if (IsHaveMis(2409))
            {
                AskSetMisParam(2409, 0, 1);
                AskSetMisState(2409, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 是否需要播放 真灵圣阶 新手指引
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisZhenLingShengJie(int nMisID)
        {
            // Missions 2410 and 2411 both open the spirits window when the guide preference is off
            // and request their own completion.
            if (nMisID == 2410)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.SpiritsRoot, null, null);
                        SetMisZhenLingShengJieCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_ZHENLING_SHENGJIE, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成真灵圣阶
        /// </summary>
        public static void SetMisZhenLingShengJieCompleted()
        {
            if (IsHaveMis(2410))
            {
                AskSetMisParam(2410, 0, 1);
                AskSetMisState(2410, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 是否需要播放 真灵炼灵 新手指引
        /// </summary>
        /// <param name="nMisID"></param>
        private static bool IsMisZhenLingLianLing(int nMisID)
        {
            if (nMisID == 2411)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.SpiritsRoot, null, null);
                        SetMisZhenLingLianLingCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_ZHENLING_LIANLING, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成真灵炼灵
        /// </summary>
        public static void SetMisZhenLingLianLingCompleted()
        {
            if (IsHaveMis(2411))
            {
                AskSetMisParam(2411, 0, 1);
                AskSetMisState(2411, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// Holds the GUIDs of distinct players counted by MisInteratct_ChouZuiBa; it is cleared
        /// only when the prompt is accepted, not when the player declines.
        /// </summary>
        public static List<ulong> ZuiBaGuid = new List<ulong>();

        /// <summary>
        /// 交互累计触发任务
        /// </summary>
        public static void MisInteratct_ChouZuiBa(int memberID, int interactType)
        {
            // Only interaction types 6 and 8 are counted.
            if (interactType != 6 &&
                interactType != 8)
            {
                return;
            }

            // 已接取或已完成则不再触发
            if (IsHaveMis(2440) || IsMisDone(2440))
            {
                return;
            }

            // The member must resolve to a player object in the current scene.
            Obj_Char objChar = ObjManager.FindObjCharInScene(memberID);
            if (objChar == null || objChar.IsPlayer() == false)
            {
                return;
            }

            Obj_Player player = objChar as Obj_Player;
            if(player == null)
            {
                return;
            }

            // Only players whose SexType is 0 are counted.
            if(player.SexType != 0)
            {
                return;
            }

            // Repeat interactions with the same player are ignored, so the count tracks distinct
            // players.
            if(ZuiBaGuid.Contains(player.GUID))
            {
                return;
            }

            // 累计达到条件
            ZuiBaGuid.Add(player.GUID);
            // At five distinct players the prompt opens, and because the list is not cleared here,
            // each further new player reopens it until it is accepted.
            if(ZuiBaGuid.Count >= 5)
            {
                MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(4376), StrDictionary.GetDicByID(4377));
                MessageBoxController.OpenOKCancelBox(6285,
                                                        2,
                                                        AceptChouZuiBa);
            }
        }

        private static void AceptChouZuiBa()
        {
            // The counter is cleared before accepting, so a later round starts from zero.
            if (ZuiBaGuid.Count > 0)
                ZuiBaGuid.Clear();

            MisAccept(2440);
        }

        /// <summary>
        /// 是否需要播放修真
        /// </summary>
        private static bool IsMisXiuzhen(int nMisID)
        {
            // Same preference split, opening the role view on a named tab.
            if (nMisID == 2498)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.RoleView, BePowerListItem.OnRoleViewOpen, "Tab2-Gene");
                        SetMisXiuZhenCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_XIUZHEN, 1);
                    }
                    
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成修真
        /// </summary>
        public static void SetMisXiuZhenCompleted()
        {
            if (IsHaveMis(2498))
            {
                AskSetMisParam(2498, 0, 1);
                AskSetMisState(2498, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 是否需要播放道具渡劫 直接打开渡劫
        /// </summary>
        private static bool IsMisShiPinRefine(int nMisID)
        {
            // Missions 2522 and 2523 open the equipment window on named tabs, with no completion
            // request.
            if (nMisID == 2522)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    UIManager.ShowUI(UIInfo.EquipIntensity, BePowerListItem.OnEquipIntensityOpen, "tabRefine");
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放装备血炼 直接打开血炼界面
        /// </summary>
        private static bool IsMisShiPinPerfusion(int nMisID)
        {
            if (nMisID == 2523)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    UIManager.ShowUI(UIInfo.EquipIntensity, BePowerListItem.OnEquipIntensityOpen, "tabPurfusion");
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放法宝注真 直接打开法宝注真界面
        /// </summary>
        private static bool IsMisFaBaoZhuZhen(int nMisID)
        {
            // Same preference split, opening the magic weapon window on a named tab.
            if (nMisID == 2524)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.MagicWeapon, BePowerListItem.OnMagicWeaponOpen, "tabcastvigour");
                        SetMisFaBaoZhuZhenCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FABAOZHUZHEN, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成法宝注真
        /// </summary>
        public static void SetMisFaBaoZhuZhenCompleted()
        {
            if (IsHaveMis(2524))
            {
                AskSetMisParam(2524, 0, 1);
                AskSetMisState(2524, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 是否需要播放家族引导
        /// </summary>
        private static bool IsMisFamilyGuide(int nMisID)
        {
            // A player with no family has the mission completed at once without any UI; otherwise
            // the usual preference split applies.
            if (nMisID == 2525)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!GameManager.PlayerDataPool.IsHaveFamily())
                    {
                        SetMisFamilyGuideCompleted();
                        return true;
                    }

                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.FamilyRoot,null,null);
                        SetMisFamilyGuideCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FAMILYGUIDE, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成家族引导
        /// </summary>
        public static void SetMisFamilyGuideCompleted()
        {
            if (IsHaveMis(2525))
            {
                MissionManager.AskSetMisParam(2525, 0, 1);
                MissionManager.AskSetMisState(2525, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 完成需求柳念
        /// </summary>
        public static void SetMisLiuNianCompleted()
        {
            // Public completion helper for mission 2601; no click check in this class routes to
            // it.
            if (IsHaveMis(2601))
            {
                MissionManager.AskSetMisParam(2601, 0, 1);
                MissionManager.AskSetMisState(2601, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 完成武器培元
        /// </summary>
        public static void SetMisPeiYuanCompleted()
        {
            if (IsHaveMis(2618))
            {
                MissionManager.AskSetMisParam(2618, 0, 1);
                MissionManager.AskSetMisState(2618, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 是否需要播放道具培元
        /// </summary>
        private static bool IsMisPeiYuan(int nMisID)
        {
            // Same preference split, opening the role view on a named tab.
            if (nMisID == 2618)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.RoleView, BePowerListItem.OnRoleViewOpen, "Tab5-PeiYuan");
                        SetMisPeiYuanCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_PEIYUAN, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        public static void SetMisMoShenCompleted()
        {
            if (IsHaveMis(2610))
            {
                MissionManager.AskSetMisParam(2610, 0, 1);
                MissionManager.AskSetMisState(2610, MISSTATE.MISSTATE_COMPLETED);
            }
        }


        /// <summary>
        /// 是否需要播放魔神任务
        /// </summary>
        private static bool IsMisMoShen(int nMisID)
        {
            // Unlike most checks, completion is requested in every accepted case and the guide
            // starts only when the preference is on; direct-open index 77 is set before the
            // copy-scene window is shown.
            if (nMisID == 2610)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    CopySceneRootLogic.m_DirectOpenACopyScene = 77;
                    UIManager.ShowUI(UIInfo.CopySceneRoot, null, null);
                    SetMisMoShenCompleted();
                    if (PlayerPreferenceData.NewPlayerGuide)
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_MOSHEN, 3);
                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否需要播放飞升魔神任务
        /// </summary>
        private static bool IsMisMoShen_FeiSheng(int nMisID)
        {
            // Mission 2605 opens copy-scene entry 77 with no completion request.
            if (nMisID == 2605)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    CopySceneRootLogic.m_DirectOpenACopyScene = 77;
                    UIManager.ShowUI(UIInfo.CopySceneRoot, null, null);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成大世界PVP
        /// </summary>
        public static void SetMisBigWorldPVPCompleted()
        {
            if (IsHaveMis(2614))
            {
                // 响应任务完成.
                MissionManager.AskSetMisParam(2614, 0, 1);
                MissionManager.AskSetMisState(2614, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 是否需要播放大世界PVP
        /// </summary>
        private static bool IsMisBigWorldPVP(int nMisID)
        {
            // With the guide preference off, the final-info panel or the standard panel is chosen
            // by BigWorldPVPData, and completion follows in both cases.
            if (nMisID == 2614)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        if (BigWorldPVPData.IsShowBWPvPFinalUI())
                        {
                            UIManager.ShowUI(UIInfo.BWPvPFinalInfoRoot, null, null);
                        }
                        else
                        {
                            UIManager.ShowUI(UIInfo.BWPPRoot, null, null);
                        }

                        SetMisBigWorldPVPCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_BIGWORLDPVP, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成器真打造
        /// </summary>
        public static void SetMisDiaoZhuoCompleted()
        {
            if (IsHaveMis(2616))
            {
                MissionManager.AskSetMisParam(2616, 0, 1);
                MissionManager.AskSetMisState(2616, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 是否需要播放器真打造
        /// </summary>
        private static bool IsMisDiaoZhuo(int nMisID)
        {
            // Same preference split as the other equipment checks, with a named tab.
            if (nMisID == 2616)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.EquipIntensity, BePowerListItem.OnEquipIntensityOpen, "tabPolish");
                        SetMisDiaoZhuoCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_DIAOZHUO, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成器真传承
        /// </summary>
        public static void SetMisChuanChengCompleted()
        {
            if (IsHaveMis(2617))
            {
                MissionManager.AskSetMisParam(2617, 0, 1);
                MissionManager.AskSetMisState(2617, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 是否需要播放器真传承
        /// </summary>
        private static bool IsMisChuanCheng(int nMisID)
        {
            // Same preference split, with a named equipment tab.
            if (nMisID == 2617)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.EquipIntensity, BePowerListItem.OnEquipIntensityOpen, "tabInherit");
                        SetMisChuanChengCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_CHUANCHENG, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成形魂打造
        /// </summary>
        public static void SetMisXingHunCompleted()
        {
            if (IsHaveMis(2613))
            {
                MissionManager.AskSetMisParam(2613, 0, 1);
                MissionManager.AskSetMisState(2613, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 是否需要播放形魂打造
        /// </summary>
        private static bool IsMisXingHun(int nMisID)
        {
            // Same preference split, opening the role view on a named tab.
            if (nMisID == 2613)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.RoleView, BePowerListItem.OnRoleViewOpen, "tabInherit");
                        SetMisXingHunCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_XINGHUN, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 活动玩法指引 打开活动界面
        /// </summary>
        private static bool IsMisFestivalGuide(int nMisID)
        {
            // The festival window opens and completion is requested in every accepted case; the
            // guide is added only when the preference is on.
            if (nMisID == 2699)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (PlayerPreferenceData.NewPlayerGuide)
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FESTIVALGUIDE, 1);
                    }

                    //直接打开活动界面
                    UIManager.ShowUI(UIInfo.FestivalRoot, null, null);

                    //设置完成 
                    if (IsHaveMis(nMisID))
                    {
                        AskSetMisParam(nMisID, 0, 1);
                        AskSetMisState(nMisID, MISSTATE.MISSTATE_COMPLETED);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 砥砺前行任务
        /// </summary>
        private static bool IsMisBigWorldGo(int nMisID)
        {
            // Mission 2649 is handled only while the player is outside the big world but connected
            // to it; in every other case it goes on to later checks or to path search.
            if (!GameManager.IsInBigWorld)
            {
                if (GameManager.IsConnectBW)
                {
                    if (nMisID == 2649)
                    {
                        if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                        {
                            if (!PlayerPreferenceData.NewPlayerGuide)
                            {
                                UIManager.ShowUI(UIInfo.CopySceneRoot, null, null);
                            }
                            else
                            {
                                NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_BIGWORLDGO, 1);
                            }

                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 是否需要播放双真任务
        /// </summary>
        private static bool IsMisShuangZhen(int nMisID)
        {
            // Same preference split, opening the spirits window on a named button.
            if (nMisID == 2700)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.SpiritsRoot, BePowerListItem.OnSpiritsRootOpen, "02_Button");
                        SetMisShuangZhenCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_SHUAGNZHEN, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成双真
        /// </summary>
        public static void SetMisShuangZhenCompleted()
        {
            if (IsHaveMis(2700))
            {
                AskSetMisParam(2700, 0, 1);
                AskSetMisState(2700, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 是否需要播放装备开孔界面
        /// </summary>
        private static bool IsMisEquipOpenSlot(int nMisID)
        {
            // Same preference split, reusing the gem tab callback on the equipment window.
            if (nMisID == 2703)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (!PlayerPreferenceData.NewPlayerGuide)
                    {
                        UIManager.ShowUI(UIInfo.EquipIntensity, OnBaoShiXiangQianTab, null);
                        SetMisEquipOpenSlotCompleted();
                    }
                    else
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_EQUIPOPENSLOT, 1);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 完成装备开孔
        /// </summary>
        public static void SetMisEquipOpenSlotCompleted()
        {
            if (IsHaveMis(2703))
            {
                AskSetMisParam(2703, 0, 1);
                AskSetMisState(2703, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        /// <summary>
        /// 是否需要播放法宝精进任务
        /// </summary>
        private static bool IsMisFaBaoJingJin(int nMisID)
        {
            // Returns true in both preference cases, so an accepted 2704 never reaches PathSearch
            // even when no guide starts.
            if (nMisID == 2704)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (PlayerPreferenceData.NewPlayerGuide)
                    {
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FABAOJINGJIN, 1);
                    }
           
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否播放伏灵周天 新手引导
        /// </summary>
        private static bool IsMisFellowSamsara(int nMisID)
        {
            // The pet window opens and completion is requested in every accepted case; the guide
            // is added only when the preference is on.
            if(nMisID == 2705)
            {
                if (GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    if (PlayerPreferenceData.NewPlayerGuide)
                        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FELLOWSAMSARA, 1);

                    UIManager.ShowUI(UIInfo.PetRoot, null, null);

                    AskSetMisParam(2705, 0, 1);
                    AskSetMisState(2705, MISSTATE.MISSTATE_COMPLETED);

                    return true;
                }
            }

            return false;
        }
    }
}
