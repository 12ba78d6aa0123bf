/*
 * Decides what an NPC's conversation opens with, using the NPC's dialog table row and the player's
 * mission states. Init reads the NPC attribute row and dialog row, then fills m_MisIDList, the
 * candidate mission IDs that every later lookup scans. ShowDialog first tries a mission to hand
 * in, then one to accept, and falls back to the option UI only when neither applies;
 * GetMissionBoardState uses the same list to pick a board marker. AutoShowOption suits repeated
 * calls and keeps the last player distance in m_fLastDis, so the option UI opens only when the
 * player crosses into range. NPC data ID 1447 takes separate paths through the mission lookups.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Mission;
using Games.Scene;
using Games.Table;
using UnityEngine;
using System.Collections.Generic;
using System;

namespace Games.UiDialog
{
    public class NpcDialog
    {
        /// <summary>
        /// Used as a distance threshold in world units by AutoShowOption, not as a time: the popup
        /// needs the player within 2 of the NPC.
        /// </summary>
        public const float AutoIntervalTime = 2f;
        /// <summary>
        /// Dialog table row set by Init; stays null when the NPC attribute or dialog row is
        /// missing, and the public entry points then return early.
        /// </summary>
        public Tab_NpcDialog m_Dialog = null;
        /// <summary>
        /// Candidate mission IDs in table order; the Pop lookups and GetMissionBoardState return on
        /// the first match, so list order sets priority.
        /// </summary>
        List<int> m_MisIDList = new List<int>();
        int m_NpcDataID = 0;
        /// <summary>
        /// Player-to-NPC distance seen on the previous AutoShowOption call. Starting at 3, above
        /// the threshold of 2, lets the first call made already inside range open the options.
        /// </summary>
        float m_fLastDis = 3f;

        public List<int> MisIDList
        {
            get { return m_MisIDList; }
            // Replaces the list object itself; FillMission clears and refills whichever list is
            // current.
            set { m_MisIDList = value; }
        }

        /// <summary>
        /// Returns without changing state when either row is missing; if only the dialog row is
        /// missing, m_NpcDataID is updated but m_Dialog and the mission list keep their earlier
        /// values.
        /// </summary>
        public void Init(int nDataID)
        {
            Tab_NpcAttr npcattr = TableManager.GetNpcAttrByID(nDataID, 0);
            if (null == npcattr)
            {
                return;
            }
            m_NpcDataID = nDataID;
            Tab_NpcDialog dialog = TableManager.GetNpcDialogByID(npcattr.DialogID, 0);//获得NPC对话模板
            if (null == dialog)
            {
                return;
            }
            m_Dialog = dialog;
            FillMission(dialog);//将该NPC可以接的所有任务添加到一个List中，等待具体任务的调用
        }

        void FillMission(Tab_NpcDialog npcDialog)
        {
            if (null == npcDialog)
            {
                return;
            }
            // Clearing first makes a repeated Init rebuild the list instead of appending to it.
            m_MisIDList.Clear();

            for (int i = 0; i < npcDialog.getMisIDCount(); i++)
            {
                int nMisID = npcDialog.GetMisIDbyIndex(i);
                // Negative entries in the dialog row are treated as empty slots and skipped.
                if (nMisID <= -1)
                {
                    continue;
                }
                m_MisIDList.Add(nMisID);
            }


            // 帮会任务特殊处理
            if (m_NpcDataID == 1447)
            {
                // For NPC 1447, every mission key in the base table is looked up and each row with
                // MisType 5 is appended after the dialog row's own IDs, so these are checked last;
                // an ID already in the dialog row can be added again.
                Dictionary<int, List<Tab_MisBase>> dicMisBase = TableManager.GetMisBase();
                foreach( KeyValuePair<int , List<Tab_MisBase>> item in dicMisBase)
                {
                    Tab_MisBase rMisBase = TableManager.GetMisBaseByID(item.Key, 0);
                    if (null == rMisBase)
                    {
                        continue;
                    }
                    if (rMisBase.MisType != 5)
                    {
                        continue;
                    }                    
                    m_MisIDList.Add(rMisBase.Id);
                }
            }
        }

        /// <summary>
        /// 显示对话框, 如果有可交或可接的任务,优先显示任务,否则显示选项.
        /// </summary>
        public void ShowDialog()
        {
            if (null == m_Dialog)
            {
                return;
            }
            // ShowMission returns true once it has opened a mission UI or started a story, and
            // that suppresses the option UI.
            if (ShowMission())
            {
                return;
            }

            ShowOption();
        }

        /// <summary>
        /// Two passes give hand-in states priority over acceptable ones: a mission this NPC takes
        /// back yields MISSION_CANCOMPLETED while ACCEPTED and MISSION_COMPLETED while COMPLETED;
        /// only if no entry matches does the second pass look for a mission this NPC gives that
        /// CanAceptMis allows.
        /// </summary>
        public MissionBoardState GetMissionBoardState() //给任务板显示用的
        {
            if (null == ObjManager.MainPlayer)
            {
                return MissionBoardState.MISSION_NONE;
            }

            // 帮会任务的特殊处理
            if (m_NpcDataID == 1447)
            {
                // NPC 1447 shows no marker below player level 27 or while GetGuildCircleID is 0 or
                // less, whatever the list holds.
                if (ObjManager.MainPlayer.Level < 27 ||
                   MissionManager.GetGuildCircleID() <= 0)
                {
                    return MissionBoardState.MISSION_NONE;
                }
            }

            for (int i = 0; i < m_MisIDList.Count; i++)
            {
                int nMisID = m_MisIDList[i];
                Tab_MisDictionary misDict = TableManager.GetMisDictionaryByID(nMisID, 0);
                if (null == misDict)
                {
                    continue;
                }
                MISSTATE state = MissionManager.GetMisState(nMisID);
                // 是否可以交的状态
                if (misDict.ComitNpcDataID == m_NpcDataID)
                {
                    if (state == MISSTATE.MISSTATE_ACCEPTED)
                    {
                        return MissionBoardState.MISSION_CANCOMPLETED;
                    }
                    else if (state == MISSTATE.MISSTATE_COMPLETED)
                    {
                        return MissionBoardState.MISSION_COMPLETED;
                    }
                }
            }

            for (int i = 0; i < m_MisIDList.Count; i++)
            {
                int nMisID = m_MisIDList[i];
                Tab_MisDictionary misDict = TableManager.GetMisDictionaryByID(nMisID, 0);
                if (null == misDict)
                {
                    continue;
                }
                if (misDict.AceptNpcDataID == m_NpcDataID
                    && MissionManager.CanAceptMis(nMisID))
                {
                    return MissionBoardState.MISSION_ACCEPTED;
                }
            }
            // Also the result for an empty list or when no entry has a dictionary row.
            return MissionBoardState.MISSION_NONE;
        }

        bool ShowMission()
        {
            // Hand-in is tried before acceptance, so a mission ready to return at this NPC hides
            // any new mission it could give.
            if (PopCommitNpcDialog())
            {
                return true;
            }
            if (PopAcceptNpcDialog())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否有任务完成，如有则找出来
        /// </summary>
        /// <returns></returns>
        int PopNpcCommitMisID()
        {
            // 帮会目前只有一个完成的任务，为了确保帮会对话正常，不弹出其他任务
            if (m_NpcDataID == 1447)
            {
                // NPC 1447 ignores the list and returns the GetGuildMisID mission, or -1 when that
                // mission is ACCEPTED with a logic type other than story. Its state is not checked
                // further here; PopCommitNpcDialog acts only on ACCEPTED or COMPLETED.
                int nGuildMisID = MissionManager.GetGuildMisID();
                if (MissionManager.GetMisState(nGuildMisID) == MISSTATE.MISSTATE_ACCEPTED
                    && MissionManager.GetMisLogicType(nGuildMisID) != MISLOGICTYPE.MISLOGICTYPE_STORY)
                {
                    return -1;
                }
                return nGuildMisID;
            }

            // Returns the first entry the player holds, with both table rows, whose hand-in NPC is
            // this one and that is not FAILED; an ACCEPTED entry passes only with LogicType 1.
            // Example: list [10, 20], both held here, 10 ACCEPTED with LogicType 2 and 20
            // COMPLETED, returns 20.
            for (int i = 0; i < m_MisIDList.Count; i++)
            {
                int nMisID = m_MisIDList[i];
                if (-1 >= nMisID)
                {
                    continue;
                }

                bool bIsHaveMis = MissionManager.IsHaveMis(nMisID);
                if (false == bIsHaveMis)
                {
                    continue;
                }

                Tab_MisBase misBase = TableManager.GetMisBaseByID(nMisID, 0);
                if (null == misBase)
                {
                    continue;
                }
                Tab_MisDictionary misDict = TableManager.GetMisDictionaryByID(nMisID, 0);
                if (null == misDict)
                {
                    continue;
                }
                if (misDict.ComitNpcDataID != m_NpcDataID)
                {
                    continue;
                }

                if (MissionManager.GetMisState(nMisID) == MISSTATE.MISSTATE_FAILED)
                {
                    continue;
                }
                if (	MissionManager.GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED
                   && misBase.LogicType != 1)
                {
                    continue;
                }
                return nMisID;
            }

            // -1 means nothing to hand in; callers test for > -1 or <= -1.
            return -1;
        }

         
        bool PopCommitNpcDialog()
        {
            bool bResult = false;
            // The result is true only if something was shown: a story for an ACCEPTED LogicType 1
            // mission, and only when PlayMisStory reports success, or the mission UI for a
            // COMPLETED one. Any other state leaves false so ShowMission moves on to acceptance.
            int nMisID = PopNpcCommitMisID();
            if (nMisID > -1)
            {
                Tab_MisBase misBase = TableManager.GetMisBaseByID(nMisID, 0);
                if (null != misBase)
                {
                    MISSTATE state = MissionManager.GetMisState(nMisID);
                    if (state == MISSTATE.MISSTATE_ACCEPTED)
                    {
                        if (misBase.LogicType == 1)
                        {
                            if (MissionManager.PlayMisStory(misBase.LogicID, nMisID))
                            {
                                bResult = true;
                            }
                        }

                    }
                    else if (state == MISSTATE.MISSTATE_COMPLETED)
                    {
                        ShowMisUI(nMisID);
                        bResult = true;
                    }
                }
            }
            return bResult;
        }

        int PopNpcAcceptMisID() // 到这个NPC这里来可以接的任务ID有哪些
        {
            // 帮会任务特殊处理
            if (m_NpcDataID == 1447
                )
            {
                // NPC 1447 offers only the GetGuildMisID mission, and only when CanAceptMis allows
                // it.
                int nGuildMisID = MissionManager.GetGuildMisID();
                if (MissionManager.CanAceptMis(nGuildMisID))
                {
                    return nGuildMisID;
                }
                return -1;
            }

            // Otherwise the first entry with both table rows, whose accept NPC is this one and
            // which CanAceptMis allows, is returned; -1 when none qualifies.
            for (int i = 0; i < m_MisIDList.Count; i++)
            {
                int nMisID = m_MisIDList[i];
                if (-1 >= nMisID)
                {
                    continue;
                }
                Tab_MisBase misBase = TableManager.GetMisBaseByID(nMisID, 0);
                if (null == misBase)
                {
                    continue;
                }
                Tab_MisDictionary misDict = TableManager.GetMisDictionaryByID(nMisID, 0);
                if (null == misDict)
                {
                    continue;
                }
                if (misDict.AceptNpcDataID != m_NpcDataID)
                {
                    continue;
                }
                bool bCanAccept = MissionManager.CanAceptMis(nMisID);
                if (bCanAccept)
                {
                    return nMisID;
                }
            }

            return -1;
        }

        //在弹出对应Npc上的任务之后，接下去就是任务的具体的数据读取以及显示
        bool PopAcceptNpcDialog()
        {
            int nMisID = PopNpcAcceptMisID();//返回NPC可接的任务的ID
            if (nMisID > -1)
            {
                ShowMisUI(nMisID);
                return true;
            }
            return false;
        }

        void ShowMisUI(int nMisID)
        {
            // Both the hand-in and accept paths open the same mission UI, with this NPC's data ID
            // passed along.
            DialogController.ShowMissionUI(nMisID, m_NpcDataID);
        }

        void ShowText()
        {

        }

        bool ShowOption() //显示选项
        {
            if (null == m_Dialog)
            {
                return false;
            }
            // Returns false whenever DialogController.Instance() is non-null, so an existing
            // dialog instance blocks a new option UI.
            if (DialogController.Instance() != null)
            {
                return false;
            }
            if (false == OptionLogic.Check_ShowOption(m_Dialog.Id))
            {
                return false;
            }
            DialogController.ShowOptionUI(m_Dialog.Id, m_NpcDataID);

            return true;
        }

        /// <summary>
        /// Each guard before the distance check returns before m_fLastDis is updated, so a blocked
        /// call leaves the crossing test where it was.
        /// </summary>
        public void AutoShowOption(Obj_NPC rNpc)
        {
            if (TeleportFeiTian.TarSceneID > -1)
            {
                return;
            }
            if (null == rNpc)
            {
                return;
            }
            if (Reputation.IsEnemy(rNpc))
            {
                return;
            }
            if (null == m_Dialog)
            {
                return;
            }
            // Only dialog rows of Type 0 open their options automatically.
            if (m_Dialog.Type != 0)
            {
                return;
            }
            if (false == OptionLogic.Check_AutoShowOption(m_Dialog.Id))
            {
                return;
            }

            float fDistance = 0f;
            // Without a main player the distance stays 0 and is stored, so a player who later
            // appears already inside range triggers nothing until leaving and re-entering it.
            if (null != ObjManager.MainPlayer)
            {
                // 如果在移动中，直接返回
                if (ObjManager.MainPlayer.IsMoving)
                {
                    return;
                }

                fDistance = Vector3.Distance(rNpc.Position, ObjManager.MainPlayer.Position);
                // 是否需要自动弹出
                if (fDistance <= AutoIntervalTime
                    && m_fLastDis > AutoIntervalTime
                                && -1 >= PopNpcCommitMisID()
                                && -1 >= PopNpcAcceptMisID())
                {
                    if (false == OptionLogic.Check_AutoShowOption(m_Dialog.Id))
                    {
                        // The distance is still recorded on this early return so the next call
                        // does not fire again.
                        m_fLastDis = fDistance;
                        return;
                    }
                    ShowOption();
                }
            }
            m_fLastDis = fDistance;
        }
    }
}
