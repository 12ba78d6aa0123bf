/*
 * Keeps the client's record of the player's missions and reacts to mission packets. Mission holds
 * one mission's ID, state, quality, flags, eight parameters and accept time. MissionList keys
 * Missions by ID and keeps a 4096-bit done mask in 128 uints. MisOption wraps a shared
 * MissionList: Accept, Commit and Abandon only send a request packet, and the list changes when
 * the matching OnMis... handler runs on the server's reply, after which NotifyUI refreshes panels.
 * Subclasses add their own panel refresh, some raise a MissionManager flag after a successful
 * commit, and CircleMisOption also reads and writes per-scene CircleData.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Games.Mission
{
    //--------------------------------------------------------------
    public class Mission
    {
        /// <summary>
        /// -1 marks an empty mission; IsValid and MissionList.AddMis both accept only IDs of 0 or
        /// above.
        /// </summary>
        private int m_nMisID;
        private Games.GlobeDefine.MISSTATE m_yState;
        private Games.GlobeDefine.MISQUALITY m_yQuality;
        private byte m_yFlags;
        private int[] m_nParam;	// 任务变量，每个任务最多8个，具体意义要根据具体任务而定
        /// <summary>
        /// Stored as given; apart from CleanUp zeroing it, nothing here sets or reads it.
        /// </summary>
        private long m_tAcptTime;

        /// <summary>
        /// Starts from the empty state (ID -1, NONE state and quality, zero params), so a fresh
        /// Mission fails IsValid until MisID is set.
        /// </summary>
        public Mission()
        {
            CleanUp();
        }

        public int MisID
        {
            get { return m_nMisID; }
            set { m_nMisID = value; }
        }

        public Games.GlobeDefine.MISSTATE State
        {
            get { return m_yState; }
            set { m_yState = value; }
        }

        public Games.GlobeDefine.MISQUALITY Quality
        {
            get { return m_yQuality; }
            set { m_yQuality = value; }
        }

        public byte Flags
        {
            get { return m_yFlags; }
            set { m_yFlags = value; }
        }

        /// <summary>
        /// Indexes outside 0..7 are dropped without any error, so SetParam(8, 5) changes nothing.
        /// </summary>
        public void SetParam(int nIndex, int nVal)
        {
            if (nIndex >= 0 && nIndex < 8)
            {
                m_nParam[nIndex] = nVal;
            }
        }

        /// <summary>
        /// Out-of-range reads fall back to slot 0 instead of throwing: GetParam(9) and GetParam(-1)
        /// both return the value at index 0.
        /// </summary>
        public int GetParam(int nIndex)
        {
            int nIndexTemp = nIndex;
            if (nIndexTemp < 0 || nIndexTemp >= 8)
            {
                nIndexTemp = 0;
            }

            return m_nParam[nIndexTemp];
        }

        public long AcptTime
        {
            get { return m_tAcptTime; }
            set { m_tAcptTime = value; }
        }

        /// <summary>
        /// Puts every field back to the empty state and gives the mission a fresh eight-slot
        /// parameter array; the constructor calls it, and callers can call it again to reuse a
        /// Mission.
        /// </summary>
        public void CleanUp()
        {
            m_nMisID = -1;
            m_yState = Games.GlobeDefine.MISSTATE.MISSTATE_NONE;
            m_yQuality = Games.GlobeDefine.MISQUALITY.MISQUALITY_NONE;
            m_yFlags = 0;
            m_nParam = new int[8];

            for (int i = 0; i < 8; i++)
            {
                m_nParam[i] = 0;
            }

            m_tAcptTime = 0;
        }

        /// <summary>
        /// Reads through the property, so any ID of 0 or more counts as valid whether or not a
        /// table row exists for it.
        /// </summary>
        public bool IsValid()
        {
            return MisID > -1;
        }
    }

    //--------------------------------------------------------------
    public class MissionList
    {
        /// <summary>
        /// Active missions keyed by ID; AddMis takes the key from the Mission's own MisID, so key
        /// and MisID match for entries added that way.
        /// </summary>
        private Dictionary<int, Mission> m_MisDic = new Dictionary<int, Mission>();
        /// <summary>
        /// Done mask: mission N is bit (N &amp; 31) of word (N &gt;&gt; 5), which gives room for
        /// IDs 0 through 4095 (128 × 32).
        /// </summary>
        private uint[] m_uDoneFlags = new uint[128];

        public MissionList()
        {
            m_MisDic.Clear();
            m_uDoneFlags.Initialize();
        }

        /// <summary>
        /// Exposes the live dictionary, so callers that add through it skip AddMis's negative-ID
        /// and duplicate checks.
        /// </summary>
        public Dictionary<int, Mission> MisDic
        {
            get { return m_MisDic; }
        }

        public void CleanUp()
        {
            m_MisDic.Clear();
            m_uDoneFlags.Initialize();
        }

        /// <summary>
        /// Caps active missions at 18; AddMis does not check this itself, so callers such as
        /// CanAceptMis must.
        /// </summary>
        public bool IsListFull()
        {
            if (m_MisDic.Count >= 18)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Rejects negative IDs and duplicates; an existing entry is never replaced, so adding a
        /// second Mission with the same ID returns false and keeps the first object.
        /// </summary>
        public bool AddMis(Mission mMis)
        {
            if (mMis.MisID <= -1)
            {
                return false;
            }

            if (m_MisDic.ContainsKey(mMis.MisID))
            {
                return false;
            }

            m_MisDic.Add(mMis.MisID, mMis);

            return true;
        }

        /// <summary>
        /// Returns false for negative IDs or IDs not in the list, because Dictionary.Remove reports
        /// whether a key was removed.
        /// </summary>
        public bool DelMis(int nMisID)
        {
            if (nMisID <= -1)
            {
                return false;
            }

            return m_MisDic.Remove(nMisID);
        }

        public bool IsHaveMis()
        {
            return ((m_MisDic.Count > 0) ? true : false);
        }

        public bool IsMisInList(int nMisID)
        {
            if (nMisID <= -1)
            {
                return false;
            }

            return m_MisDic.ContainsKey(nMisID);
        }

        /// <summary>
        /// Example: ID 70 gives word 70 &gt;&gt; 5 = 2 and bit 70 &amp; 31 = 6, so the result is
        /// bit 6 of m_uDoneFlags[2]. IDs of 4096 or more give a word past 127 and read as not done.
        /// </summary>
        public bool IsMisDone(int nMisID)
        {
            if (nMisID <= -1)
            {
                return false;
            }

            int nIndex = (int)((uint)nMisID >> 5);			// 1个int=32bits, nIndex=nMisID/32
            if (nIndex < 128)
            {
                uint uRet = ((1u << (nMisID & 31)) & m_uDoneFlags[nIndex]);
                return (uRet != 0);
            }

            return false;
        }

        /// <summary>
        /// Has no explicit negative check: casting a negative ID to uint makes it huge, so the
        /// shifted index is far above 127 and the call returns false. The same 0..4095 limit as
        /// IsMisDone applies.
        /// </summary>
        public bool SetMisDone(int nMisID)
        {
            int nIndex = (int)((uint)nMisID >> 5);
            if (nIndex >= 0 && nIndex < 128)
            {
                m_uDoneFlags[nIndex] |= (uint)(1 << (nMisID & 31));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Overwrites a whole 32-bit word of the done mask at once, covering IDs nIndex*32 through
        /// nIndex*32+31; an index outside 0..127 is ignored.
        /// </summary>
        public bool SetMisListDone(int nIndex, uint val)
        {
            if (nIndex >= 0 && nIndex < 128)
            {
                m_uDoneFlags[nIndex] = val;
            }

            return false;
        }


        /// <summary>
        /// Missions not in the list report MISSTATE_NONE, the same state a cleaned-up Mission
        /// holds.
        /// </summary>
        public Games.GlobeDefine.MISSTATE GetMisState(int nMisID)
        {
            if (m_MisDic.ContainsKey(nMisID))
            {
                return m_MisDic[nMisID].State;
            }

            return Games.GlobeDefine.MISSTATE.MISSTATE_NONE;
        }

        public bool SetMisState(int nMisID, Games.GlobeDefine.MISSTATE yState)
        {
            if (m_MisDic.ContainsKey(nMisID))
            {
                m_MisDic[nMisID].State = yState;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns -1 when the mission is absent. A stored parameter of -1 reads the same, so this
        /// value alone does not show whether the mission exists.
        /// </summary>
        public int GetMisParam(int nMisID, int nIndex)
        {
            if (m_MisDic.ContainsKey(nMisID))
            {
                return m_MisDic[nMisID].GetParam(nIndex);
            }

            return -1;
        }

        /// <summary>
        /// Returns true whenever the mission exists, even when the index is outside 0..7 and
        /// Mission.SetParam dropped the write.
        /// </summary>
        public bool SetMisParam(int nMisID, int nIndex, int nVal)
        {
            if (m_MisDic.ContainsKey(nMisID))
            {
                m_MisDic[nMisID].SetParam(nIndex, nVal);
                return true;
            }

            return false;
        }

        /// <summary>
        /// On a miss rMis is left untouched, so callers should test the return value rather than
        /// the reference.
        /// </summary>
        public bool GetMisByID(int nMisID, ref Mission rMis)
        {
            if (m_MisDic.ContainsKey(nMisID))
            {
                rMis = m_MisDic[nMisID];
                return true;
            }

            return false;
        }
    }

    //--------------------------------------------------------------
    public class CircleData
    {
        /// <summary>
        /// The default constructor sets this to -1 (no current mission), the same -1 that
        /// CircleMisOption.GetCurCircleMisID returns for an unknown scene.
        /// </summary>
        private int m_nCurMisID;
        private int m_nCircleID;

        public CircleData()
        {
            CleanUp();
        }

        /// <summary>
        /// Sets both values directly without calling CleanUp.
        /// </summary>
        public CircleData(int nCircleID, int nCurnMisID)
        {
            CircleID = nCircleID;
            CurMisID = nCurnMisID;
        }

        public int CurMisID
        {
            get { return m_nCurMisID; }
            set { m_nCurMisID = value; }
        }

        public int CircleID
        {
            get { return m_nCircleID; }
            set { m_nCircleID = value; }
        }

        private void CleanUp()
        {
            CurMisID = -1;
            CircleID = 0;
        }
    }


    #region
    //--------------------------------------------------------------
    public class MisOption
    {
        /// <summary>
        /// Shared with whoever created this option; changes made here are seen by every holder of
        /// the same MissionList.
        /// </summary>
        private MissionList m_rOptMisList;

        public MisOption(MissionList rMisList)
        {
            OptMisList = rMisList;
        }

        public MissionList OptMisList
        {
            get { return m_rOptMisList; }
            set { m_rOptMisList = value; }
        }

        /// <summary>
        /// The result is true if any one of three sources says so: the table marks the mission as
        /// story or pick-item logic, its IsClientMis column is 1, or the ID is in the fixed list
        /// below. Nothing resets the result to false. The fixed list applies even when the table
        /// has no row for the ID.
        /// </summary>
        public bool IsClientMis(int nMisID)
        {
            bool bClient = false;

            Games.Table.Tab_MisBase TableMisBase = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);
            if (TableMisBase != null)
            {
                Games.GlobeDefine.MISLOGICTYPE eLogicType = (Games.GlobeDefine.MISLOGICTYPE)TableMisBase.LogicType;
                switch (eLogicType)
                {
                    case Games.GlobeDefine.MISLOGICTYPE.MISLOGICTYPE_STORY:	// 剧情
                    case Games.GlobeDefine.MISLOGICTYPE.MISLOGICTYPE_PICKITEM:	// 交谈，点击NPC并对话
                        {
                            bClient = true;
                            break;
                        }
                    default:	// 交送物品，杀怪，采集、护送等等
                        break;
                }

                if (TableMisBase.IsClientMis == 1)
                {
                    bClient = true;
                }
            }

            // 临时写到这里:客户端任务
            switch (nMisID)
            { 
                //--------------迭代任务---------------

				//英雄伙伴迭代任务
                case 2016:
                case 2017:
                case 2019:
                case 2164:
                case 2167:
                case 2524:
                case 2525:

                //钓鱼迭代任务
                case 897:
                case 898:
                case 899:

                //可选支线客户端任务
                case 2409:
                case 2410:
                case 2411:
                    //---------原来写死的任务------------
				//法师
                case 768:
                case 86:
                case 14:
                case 92:
                case 179:
                case 211:
                case 222:
                case 296:
                case 301:
                case 355:
                case 427:
                case 489:
                case 554:
                //剑士
                case 1022:
                case 1291:
                case 1039:
                case 1212:
                case 1234:
                case 1243:
                case 1262:
                //游侠
                case 878:
                case 2037:
                case 2063:
                case 2170:
                case 2258:
                case 2286:
                case 2302:
                case 2306:
                case 2333:
                case 2358:
                case 2498:
                case 2618:
					
				// 新手引导任务
				case 453:
				case 454:
				case 455:
				case 456:					
				case 705:
				case 708:
				case 711:
				case 714:
				case 717:
				case 720:
				case 723:
				case 726:					
				case 1223:
				case 1226:
                    bClient = true;
                    break;

                default:
                    break;
            }

            return bClient;
        }

        /// <summary>
        /// Only sends the request and returns true without waiting; the list is updated later, in
        /// OnMisAccepted, when the server answers. Commit and Abandon follow the same pattern.
        /// </summary>
        public bool Accept(int nMisID)
        {
            CG_MISSION_ACCEPT_PAK accept = new CG_MISSION_ACCEPT_PAK();
            accept.data.nMisID = nMisID;
            accept.SendPacket();

            return true;
        }

        public bool Commit(int nMisID)
        {
            CG_MISSION_COMMIT_PAK commit = new CG_MISSION_COMMIT_PAK();
            commit.data.nMisID = nMisID;
            commit.SendPacket();

            return true;
        }

        public bool Abandon(int nMisID)
        {
            CG_MISSION_ABANDON_PAK abandon = new CG_MISSION_ABANDON_PAK();
            abandon.data.nMisID = nMisID;
            abandon.SendPacket();

            return true;
        }

        // 收到SC_MISSION_RETURN_ACCEPT返回后调用
        public virtual bool OnMisAccepted(Mission rMis)
        {
            // The mission is added to the list before the logic-type reaction and the UI refresh,
            // so both can find it there. A mission already in the list, or one AddMis refuses
            // (negative ID), returns false with no side effects.
            if (OptMisList.IsMisInList(rMis.MisID))
            {
                return false;
            }

            if (m_rOptMisList.AddMis(rMis) == false)
            {
                return false;
            }

            OnAccepted_LogicType(rMis.MisID);

            NotifyUI(rMis.MisID, "add");

            return true;
        }

        // 主角接取了任务后的触发
        private void OnAccepted_LogicType(int nMisID)
        {
            // Reacts by table logic type: story plays its story with LogicID, delivery plays a
            // cutscene, and kill or loot calls MisItemClickOpt except for mission 367. Fall-repeat
            // and daily mission types also get MisItemClickOpt afterwards. A missing table row
            // does nothing.
            Games.Table.Tab_MisBase table_misbase = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);

            if (table_misbase == null)
            {
                return;
            }

            Games.GlobeDefine.MISLOGICTYPE eLogicType = (Games.GlobeDefine.MISLOGICTYPE)table_misbase.LogicType;
            switch (eLogicType)
            {
                case Games.GlobeDefine.MISLOGICTYPE.MISLOGICTYPE_STORY:	// 剧情
                    MissionManager.PlayMisStory(table_misbase.LogicID, nMisID);
                    break;

                case Games.GlobeDefine.MISLOGICTYPE.MISLOGICTYPE_DELIVERY:	// 送达
                    MissionManager.PlayMisDeliveryCutscene(table_misbase.LogicID);
                    break;

                case Games.GlobeDefine.MISLOGICTYPE.MISLOGICTYPE_KILLMONSTER:		// 杀怪
                case Games.GlobeDefine.MISLOGICTYPE.MISLOGICTYPE_LOOTITEM:		// 采集
                    if (nMisID != 367)
                    {
                        MissionManager.MisItemClickOpt(nMisID);
                    }
                    break;

                default:
                    break;
            }

            if (table_misbase.MisType == (int)Games.GlobeDefine.MISSIONTYPE.MISTYPE_FALLREPEAT ||
                table_misbase.MisType == (int)Games.GlobeDefine.MISSIONTYPE.MISTYPE_DAILY)
            {
                MissionManager.MisItemClickOpt(nMisID);
            }
        }

        // 收到SC_MISSION_RETURN_COMMIT返回后调用
        // 返回SC_MISSION_RETURN_COMMIT的时候，有可能还携带有下个任务的id，在调用此函数之前，要先接下个任务
        public virtual bool OnMisCommitted(int nMisID)
        {
            // The steps run in order: mark done, tell the UI to delete while the entry is still in
            // the dictionary, remove it, then check for a chapter change. If SetMisDone fails (ID
            // outside 0..4095) nothing else happens. If DelMis fails, the UI has already been told
            // but NotifyChapter is skipped.
            if (OptMisList.SetMisDone(nMisID) == false)
            {
                return false;
            }

            NotifyUI(nMisID, "del");

            if (OptMisList.DelMis(nMisID) == false)
            {
                return false;
            }

            NotifyChapter(nMisID);

            return true;
        }

        // 收到SC_MISSION_RETURN_ABANDON返回后调用
        public virtual bool OnMisAbandoned(int nMisID)
        {
            // The UI gets "del" before the removal is tried, so it is notified even when the
            // mission was not in the list.
            NotifyUI(nMisID, "del");

            if (OptMisList.DelMis(nMisID) == false)
            {
                return false;
            }

            return true;
        }

        // 收到SC_MISSION_NOTIFY_UPDATE(sz_Opt:state)后调用
        public bool SetMisState(int nMisID, Games.GlobeDefine.MISSTATE yState)
        {
            // The UI refresh and the completion handling run only if the mission was in the list.
            bool ret = OptMisList.SetMisState(nMisID, yState);

            if (ret == true)
            {
                Mission mis = new Mission();
                mis.CleanUp();

                NotifyUI(nMisID, "update");

                OnStateCompleted_LogicType(nMisID, yState);

                return true;
            }

            return false;
        }

        // 主角的任务状态改变后会调用
        private void OnStateCompleted_LogicType(int nMisID, Games.GlobeDefine.MISSTATE yState)
        {
            // Acts only when the new-player auto option is on, the new state is COMPLETED, the ID
            // is not 367 and the table logic type is kill or loot. It then calls MisItemClickOpt
            // and, if the function button controller exists, stops the new-player auto fight.
            if (AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers == 0)
            {
                return;
            }

            if (yState != Games.GlobeDefine.MISSTATE.MISSTATE_COMPLETED)
            {
                return;
            }

            if (nMisID == 367)
            {
                return;
            }

            Games.Table.Tab_MisBase table_misbase = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);

            if (table_misbase == null)
            {
                return;
            }

            Games.GlobeDefine.MISLOGICTYPE eLogicType = (Games.GlobeDefine.MISLOGICTYPE)table_misbase.LogicType;
            switch (eLogicType)
            {
                case Games.GlobeDefine.MISLOGICTYPE.MISLOGICTYPE_KILLMONSTER:
                case Games.GlobeDefine.MISLOGICTYPE.MISLOGICTYPE_LOOTITEM:
                    {
                        MissionManager.MisItemClickOpt(nMisID);

                        if (FunctionButtonController.Instance())
                        {
                            FunctionButtonController.Instance().StopAutoFightForNewPersForMission();
                        }
                        break;
                    }

                default:
                    break;
            }
        }

        // 收到SC_MISSION_NOTIFY_UPDATE(sz_Opt:param)后调用
        public bool SetMisParam(int nMisID, int nIndex, int nVal)
        {
            // Sends "update" to the UI whenever the mission is in the list, even if the index was
            // out of range and nothing was stored.
            bool ret = OptMisList.SetMisParam(nMisID, nIndex, nVal);

            if (ret == true)
            {
                Mission mis = new Mission();
                mis.CleanUp();

                NotifyUI(nMisID, "update");

                return true;
            }

            return false;
        }


        // 能否接受任务
        public bool CanAceptMis(int nMisID)
        {
            // Checks run in order and stop at the first failure: list full; already held, unless
            // its state is FAILED, which allows accepting it again; table rows present; main
            // player present; minimum level; profession match when the limit row names one (-1
            // means any); and, for non-loop missions, not already done.
            if (OptMisList.IsListFull() == true)				// 列表已满了
            {
                return false;
            }

            if (OptMisList.IsMisInList(nMisID) == true &&
                OptMisList.GetMisState(nMisID) != Games.GlobeDefine.MISSTATE.MISSTATE_FAILED) // 已接
            {
                return false;
            }

            Games.Table.Tab_MisBase table_misbase = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);
            if (table_misbase == null)
            {
                return false;
            }

            Games.Table.Tab_MisLimit table_mislimit = Games.Table.TableManager.GetMisLimitByID(table_misbase.LimitID, 0);
            if (table_mislimit == null)
            {
                return false;
            }

            if (ObjManager.MainPlayer == null)
            {
                return false;
            }

            int nLvl = ObjManager.MainPlayer.Level;
            if (table_mislimit.LowLevel > nLvl)
            {
                return false;
            } // 等级不够

            if (table_mislimit.ProfessionID > -1 && table_mislimit.ProfessionID != ObjManager.MainPlayer.Profession)
            {
                return false;
            } // 职业不符

            if (table_mislimit.IsLoop != 1 && OptMisList.IsMisDone(nMisID) == true)
            {
                return false;
            } // 不是环式任务并且已经完成


            if (MissionManager.IsIgnoreMisPre == false)	// 服务器也做了判断
            {
                // Prerequisite lookup: slot 0 is the shared prerequisite, and if it is -1 the slot
                // for profession + 1 is used, so profession 2 reads slot 3. A prerequisite without
                // a table row blocks acceptance.
                int nPreMisID = table_mislimit.GetPreMisIDbyIndex(0);
                if (nPreMisID <= -1)
                {
                    int nProfession = ObjManager.MainPlayer.Profession;
                    nPreMisID = table_mislimit.GetPreMisIDbyIndex(nProfession + 1);
                }

                if (nPreMisID > -1)
                {
                    Games.Table.Tab_MisBase table_premisbase = Games.Table.TableManager.GetMisBaseByID(nPreMisID, 0);
                    if (table_premisbase == null)
                    {
                        return false;
                    }
                    if (OptMisList.IsMisDone(nPreMisID) == false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        // 此函数在收到返回消息时会用到，包含有摸种类型的任务，主线任务，支线任务，惊喜任务，自动任务，任务链，任务公会等
        // nMisID,任务表的id;strOpt:执行何种操作， add,del,update
        public virtual void NotifyUI(int nMisID, string strOpt)
        {
            // Always passes the operation to the mission tracker, then refreshes the left-info red
            // flag and the fashion window's mission button; each step is skipped when its instance
            // is absent. Subclasses call this first and then refresh their own panel.
            if (null != MissionTrack.Instance())
            {
                MissionTrack.Instance().UpdataMisTrace(nMisID, strOpt);
            }

            if (LeftInfoController.Instance() != null)
            {
                LeftInfoController.Instance().UpdateRedFlagShow();
            }

            if (SNSFashionWindow.Instance() != null)
            {
                SNSFashionWindow.Instance().UpdateMissionBtn();
            }
        }

        // 完成了任务，如果这个任务不是环任务，那么检查是否有需要创建章节地图，如果有，服务器就会返回。任务完成后调用
        private void NotifyChapter(int nMisID)
        {
            // Finds the next mission the same way CanAceptMis finds the prerequisite (slot 0, else
            // profession + 1). It shows the new chapter only when the next mission's ChapterID
            // differs: chapter 3 to 4 triggers it, 3 to 3 does not. Without a main player the
            // profession fallback is skipped.
            Games.Table.Tab_MisBase table_misbase = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);
            if (table_misbase == null)
            {
                return;
            }

            int nNextMisID = table_misbase.GetNextMisIDbyIndex(0);
            if (nNextMisID <= -1 && ObjManager.MainPlayer)		// 该任务是玩家职业稍后曲折点的最后一个任务
            {
                nNextMisID = table_misbase.GetNextMisIDbyIndex(ObjManager.MainPlayer.Profession + 1);
            }

            if (nNextMisID <= -1)
            {
                return;
            }

            Games.Table.Tab_MisBase table_nextmisbase = Games.Table.TableManager.GetMisBaseByID(nNextMisID, 0);
            if (table_nextmisbase == null)
            {
                return;
            }

            if (table_nextmisbase.ChapterID != table_misbase.ChapterID)
            {
                MisNewChapterLogic.ShowNewChapter(table_nextmisbase.ChapterID);
            }
        }
    }

    //--------------------------------------------------------------
    // 练功任务处理类
    public class MainMisOption : MisOption
    {
        public MainMisOption(MissionList rMisList)
            : base(rMisList)
        {
        }

        /// <summary>
        /// Adds only a refresh of its own panel after the shared NotifyUI work; the other option
        /// subclasses follow the same pattern with their own panels.
        /// </summary>
        public override void NotifyUI(int nMisID, string strOpt)
        {
            base.NotifyUI(nMisID, strOpt);

            if (MisMainInfo.Instance())
            {
                MisMainInfo.Instance().NotifyUI();
            }
        }
    }

    //--------------------------------------------------------------
    // 探险任务处理类
    public class BranchMisOption : MisOption
    {
        public BranchMisOption(MissionList rMisList)
            : base(rMisList)
        {
        }

        public override void NotifyUI(int nMisID, string strOpt)
        {
            base.NotifyUI(nMisID, strOpt);

            if (MisBranchInfo.Instance())
            {
                MisBranchInfo.Instance().NotifyUI();
            }
        }
    }

    //--------------------------------------------------------------
    // 惊喜任务处理类
    public class SurpriseMisOption : MisOption
    {
        public SurpriseMisOption(MissionList rMisList)
            : base(rMisList)
        {
        }

        public override void NotifyUI(int nMisID, string strOpt)
        {
            base.NotifyUI(nMisID, strOpt);

            if (MisSurpriseInfo.Instance())
            {
                MisSurpriseInfo.Instance().NotifyUI();
            }
        }
    }

    //--------------------------------------------------------------
    // 跑环任务处理类
    public class CircleMisOption : MisOption
    {
        /// <summary>
        /// The constructor replaces this initial dictionary with the caller's map, so the circle
        /// data is shared with the caller.
        /// </summary>
        private Dictionary<int, CircleData> m_rCircleDataMap = new Dictionary<int, CircleData>();


        public CircleMisOption(MissionList rMisList,
            Dictionary<int, CircleData> rCircleDataMap)
            : base(rMisList)
        {
            m_rCircleDataMap = rCircleDataMap;
        }

        /// <summary>
        /// Raises the accept-UI flag only when the base commit fully succeeded, meaning the mission
        /// was marked done and removed; the guild and activity options do the same with their own
        /// flags.
        /// </summary>
        public override bool OnMisCommitted(int nMisID)
        {
            if (base.OnMisCommitted(nMisID) == true)
            {
                MissionManager.IsCircleMisShowAcptUI = true;
                return true;
            }

            return false;
        }

        public override void NotifyUI(int nMisID, string strOpt)
        {
            base.NotifyUI(nMisID, strOpt);

            if (MisCircleInfo.Instance())
            {
                MisCircleInfo.Instance().NotifyUI();
            }
        }

        /// <summary>
        /// Keyed by scene ID; returns null for scenes with no entry.
        /// </summary>
        private CircleData GetCircleData(int nSceneID)
        {
            if (m_rCircleDataMap.ContainsKey(nSceneID))
            {
                return m_rCircleDataMap[nSceneID];
            }

            return null;
        }

        public int GetCurCircleMisID(int nSceneID)
        {
            CircleData rCircleData = GetCircleData(nSceneID);
            if (rCircleData != null)
            {
                return rCircleData.CurMisID;
            }

            return -1;
        }

        /// <summary>
        /// Updates only entries that already exist; a scene missing from the map is ignored and
        /// never added.
        /// </summary>
        public void SetCurCircleMisID(int nSceneID, int nMisID)
        {
            CircleData rCircleData = GetCircleData(nSceneID);
            if (rCircleData != null)
            {
                rCircleData.CurMisID = nMisID;
            }
        }

        /// <summary>
        /// Unknown scenes give 0, the same circle ID CircleData's default constructor sets.
        /// </summary>
        public int GetCircleID(int nSceneID)
        {
            CircleData rCircleData = GetCircleData(nSceneID);
            if (rCircleData != null)
            {
                return rCircleData.CircleID;
            }

            return 0;
        }

        public void SetCircleID(int nSceneID, int nCircleID)
        {
            CircleData rCircleData = GetCircleData(nSceneID);
            if (rCircleData != null)
            {
                rCircleData.CircleID = nCircleID;
            }
        }
    }

    //--------------------------------------------------------------
    // 公会任务处理类
    public class GuildMisOption : MisOption
    {
        public GuildMisOption(MissionList rMisList)
            : base(rMisList)
        {
        }

        public override bool OnMisCommitted(int nMisID)
        {
            if (base.OnMisCommitted(nMisID) == true)
            {
                MissionManager.IsGuildMisShowAcptUI = true;
                return true;
            }

            return false;
        }

        public override void NotifyUI(int nMisID, string strOpt)
        {
            base.NotifyUI(nMisID, strOpt);

            if (MisGuildInfo.Instance())
            {
                MisGuildInfo.Instance().NotifyUI();
            }
        }
    }

    //--------------------------------------------------------------
    // 活动任务处理类
    public class ActivityMisOption : MisOption
    {
        public ActivityMisOption(MissionList rMisList)
            : base(rMisList)
        {
        }

        public override bool OnMisCommitted(int nMisID)
        {
            if (base.OnMisCommitted(nMisID) == true)
            {
                MissionManager.IsActivityMisShowAcptUI = true;
                return true;
            }

            return false;
        }

        public override void NotifyUI(int nMisID, string strOpt)
        {
            base.NotifyUI(nMisID, strOpt);

            if (MisActivityInfo.Instance())
            {
                MisActivityInfo.Instance().NotifyUI();
            }
        }
    }
    #endregion
}
