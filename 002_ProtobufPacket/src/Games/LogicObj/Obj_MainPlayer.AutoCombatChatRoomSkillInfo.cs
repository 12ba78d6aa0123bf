/*
 * Drives the main player's client-side auto combat, anchored point auto fighting, chat room
 * requests and local lookups of skills, buffs and cooldowns. UpdateAutoCombat is the per-frame
 * entry for combat. CheckCanAutoCombat gates it; it may then walk back to a stored fight point or
 * run the scene 52 routine. Otherwise it throttles, picks a skill through SelectAutoSkill, picks a
 * target through IsNeedTargetForAutoFight and SeleCanAttackTar, and falls back to AskForNavigation
 * when nothing can be attacked. UpdatePointAutoFight raises the go-back flag that UpdateAutoCombat
 * consumes, and the fight point is kept in AutoPlayerData as integer hundredths of world units.
 * Chat room request flags are cleared on each send and set again by coroutines after a cooldown,
 * while skill and buff data live in GameManager.PlayerDataPool and are only wrapped here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games.Chat;
using Games.Mission;
using Games.Events;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;

namespace Games.LogicObj
{
    public partial class Obj_MainPlayer : Obj_Player
    {
        /// <summary>
        /// Turns auto combat fully off by clearing both the open flag and the active flag, and
        /// closes the flag indicator when its controller exists. When m_OptionTypeNewPers is 1,
        /// cancelling inside a copy scene sets IsBreakAutoInCopyScene, while cancelling anywhere
        /// else clears OldAutoStatusBeforInCopyScene.
        /// </summary>
        public void CancelAutoCombat()
        {
            GameManager.PlayerDataPool.IsOpenAutoCombat = false;
            GameManager.PlayerDataPool.AutoComabat = false;

            if (null != AutoCombatFlagController.Instance())
            {
                AutoCombatFlagController.Instance().Close();
            }

            if (AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers == 1)
            {
                // A null CurActiveScene takes the non-copy branch.
                if (GameManager.CurActiveScene != null && GameManager.CurActiveScene.IsCopyScene())
                {
                    AutoPlayerData.IsBreakAutoInCopyScene = true;
                }
                else
                {
                    AutoPlayerData.OldAutoStatusBeforInCopyScene = false;
                }
            }
        }

        /// <summary>
        /// Handles the paused state, where IsOpenAutoCombat is set but AutoComabat is clear. Each
        /// call made while the player is moving, a dialog is open or the story player is active
        /// restamps BreakAutoCombatTime, so combat resumes only after 2 seconds with none of these.
        /// Example: the player stops moving at time 10.0; at 12.0 the difference reaches 2.0 and
        /// AutoComabat is set again.
        /// </summary>
        public void UpdateAutoCombatBreakState()
        {
            if (GameManager.PlayerDataPool.IsOpenAutoCombat &&
                !GameManager.PlayerDataPool.AutoComabat)
            {
                if (this.IsMoving)
                    GameManager.PlayerDataPool.BreakAutoCombatTime = Time.time;

                if (null != DialogController.Instance() && DialogController.Instance().gameObject.activeInHierarchy)
                    GameManager.PlayerDataPool.BreakAutoCombatTime = Time.time;

                if (null != StoryPlayerController.Instance() && StoryPlayerController.Instance().gameObject.activeInHierarchy)
                    GameManager.PlayerDataPool.BreakAutoCombatTime = Time.time;

                if (Time.time - GameManager.PlayerDataPool.BreakAutoCombatTime >= 2.0f)
                    GameManager.PlayerDataPool.AutoComabat = true;                
            }
            else
            {
                // Outside the paused state the timestamp is zeroed, so when a pause starts and no
                // condition above restamps it on that first call, Time.time minus 0 already
                // exceeds 2 seconds once the game has run that long.
                GameManager.PlayerDataPool.BreakAutoCombatTime = 0.0f;
            }
        }

        //检查是否这个帧能进行的自动战斗
        public bool CheckCanAutoCombat()
        {
            //不能处于死亡状态
            if (IsDie()) return false;
            // When not in the auto combat state, the paused-state timer is updated here instead,
            // which is how a paused session resumes; this path returns false without calling
            // BreakAutoCombatState.
            if (!IsInAutoCombatState())
            {
                UpdateAutoCombatBreakState();
                return false;
            }
            //不能在对话中
            if (null != DialogController.Instance() && DialogController.Instance().gameObject.activeInHierarchy)
            {
                // Each blocking condition below calls BreakAutoCombatState before returning false,
                // and the checks run in order, so only the first matching condition acts in a
                // given frame.
                BreakAutoCombatState();
                return false;
            }
            //不能剧情中
            if (null != StoryPlayerController.Instance() && StoryPlayerController.Instance().gameObject.activeInHierarchy)
            {
                BreakAutoCombatState();
                return false;
            }
            // Only a member who is following and is not the team leader is blocked; a leader keeps
            // fighting.
            if (!IsTeamLeader() && IsInTeamFollow)
            {
                BreakAutoCombatState();
                return false;
            }
            if (IsInteracting())
            {
                BreakAutoCombatState();
                return false;
            } 
            // This reads the static ObjManager.MainPlayer rather than this instance; the Unity
            // implicit bool test is false for a destroyed or missing object.
            if (ObjManager.MainPlayer && ObjManager.MainPlayer.InCutscene)
            {
                BreakAutoCombatState();
                return false;
            } 
			if (IsFly)
            {
                BreakAutoCombatState();
                return false;
            }
            // Auto search blocks combat only while the player is actually moving.
            if (null != GameManager.AutoSearch && GameManager.AutoSearch.IsAutoSearching && this.IsMoving)
            {
                BreakAutoCombatState();
                return false;
            }
            if (null != LoveWallRootLogic.Instance() && LoveWallRootLogic.Instance().gameObject.activeInHierarchy)
            {
                BreakAutoCombatState();
                return false;
            }
            // A null scene does not block here.
            if (null != GameManager.CurActiveScene && !GameManager.CurActiveScene.IsCanUseSkill())
            {
                BreakAutoCombatState();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Per-frame auto combat step. The go-back walk and the scene 52 teleport both return
        /// early, so no skill is cast in a frame where they act. The skill is chosen before the
        /// target because the target checks use the chosen skill's Radius.
        /// </summary>
        public void UpdateAutoCombat()
        {
            //检查可以自动状态
            if (!CheckCanAutoCombat())
                return;
            // The go-back flag is consumed at once, so if the conditions below fail nothing
            // retries until UpdatePointAutoFight raises it again after its next 180 second
            // interval.
            if (m_bIsPointAutoFinghtGoBack)
            {
                m_bIsPointAutoFinghtGoBack = false;
                // Stored coordinates are hundredths of a world unit and -1 marks an unset value;
                // the walk is built only when the stored scene is the running scene. Example: PosX
                // 12345 and PosZ 6780 give a target at x 123.45, z 67.8.
                if (AutoPlayerData.PlayerAutoData.m_PointAutoFightSceneID > -1 && AutoPlayerData.PlayerAutoData.m_PointAutoFightPosX > -1 &&
                    AutoPlayerData.PlayerAutoData.m_PointAutoFightPosZ > -1 && AutoPlayerData.PlayerAutoData.m_PointAutoFightSceneID == GameManager.RunningScene)
                {
                    AutoSearchPoint searchPoint = new AutoSearchPoint(AutoPlayerData.PlayerAutoData.m_PointAutoFightSceneID,
                        AutoPlayerData.PlayerAutoData.m_PointAutoFightPosX / 100.0f, AutoPlayerData.PlayerAutoData.m_PointAutoFightPosZ / 100.0f, false, 0f);
                    if (GameManager.AutoSearch != null)
                    {
                        GameManager.AutoSearch.BuildPath(searchPoint);
                        // PointAutoEvent attaches a finish event to the path just built, so
                        // BuildPath must run first.
                        PointAutoEvent();
                        Utils.CentreNotice("#{1000}");
                        return;
                    }
                }
            }           
            // Scene 52 routine, which runs only while the player is more than 14 units from the
            // fixed point (29, 33.3, 83) used by IsNowAroundMoHuaShouShen.
            if (GameManager.RunningScene == 52)
            {
                if (!IsNowAroundMoHuaShouShen())
                {
                    Obj_Char moHuaS = null;
                    bool isGone = false;
                    bool isTeleport = false;
                    int npcAcount = 0;
                    // One pass over all objects records the last NPC with RoleBaseID 881, whether
                    // any NPC with RoleBaseID 880 exists, and how many NPCs there are in total.
                    foreach (KeyValuePair<string, Obj> c in ObjManager.ObjPools)
                    {
                        Obj_Char tempNpc = c.Value as Obj_Char;
                        if (null != tempNpc && tempNpc.ObjType == OBJ_TYPE.OBJ_NPC && tempNpc.RoleBaseID == 881)
                        {
                            moHuaS = tempNpc;
                        }
                        if (null != tempNpc && tempNpc.ObjType == OBJ_TYPE.OBJ_NPC && tempNpc.RoleBaseID == 880)
                        {
                            isGone = true;
                        }
                        if (null != tempNpc && tempNpc.ObjType == OBJ_TYPE.OBJ_NPC)
                        {
                            npcAcount += 1;
                        }
                    }
                    // Cases: 881 present with no 880 and exactly two NPCs, or 881 present
                    // alongside 880, lead to walking to the 881 NPC and teleporting. 881 present
                    // with no 880 and exactly three NPCs leads to walking toward another NPC
                    // instead. Any other mix does nothing here and falls through to normal combat.
                    if (null != moHuaS && isGone == false && npcAcount == 2)
                    {
                        isTeleport = true;
                    }                    
                    else if(null != moHuaS && isGone == true)
                    {
                        isTeleport = true;
                    }                    
                    else if (null != moHuaS && isGone == false && npcAcount == 3)
                    {
                        Vector3 moHuaOriPos = new Vector3();
                        moHuaOriPos.x = 29f;
                        moHuaOriPos.y = 33.3f;
                        moHuaOriPos.z = 83f;
                        float distance = 0f;
                        Obj_Char moHuaNpc = null;
                        // Picks the NPC farthest from the fixed point; ties keep the earlier one
                        // because the comparison is strict. Nothing in this branch returns, so
                        // normal skill selection still runs in the same frame.
                        foreach (KeyValuePair<string, Obj> c in ObjManager.ObjPools)
                        {
                            Obj_Char tempNpc = c.Value as Obj_Char;
                            if (null != tempNpc && tempNpc.ObjType == OBJ_TYPE.OBJ_NPC && Vector3.Distance(tempNpc.Position, moHuaOriPos) > distance)
                            {
                                distance = Vector3.Distance(tempNpc.Position, moHuaOriPos);
                                moHuaNpc = tempNpc;
                            }
                        }

                        if (null != moHuaNpc)
                        {
                            // Within 2 units the player stops instead of issuing a new move.
                            if (Vector3.Distance(this.Position, moHuaNpc.Position) > 2.0f)
                            {
                                this.MoveTo(moHuaNpc.Position, null);
                            }
                            else
                            {
                                this.StopMove();
                            }
                        }
                    }
                    // Once within 2 units of the 881 NPC, Teleport_ZhenMoGaoTai is called by name
                    // 0.5 seconds later through MonoBehaviour.Invoke, so renaming that method
                    // silently breaks this call. This branch always returns, skipping combat for
                    // the frame.
                    if (isTeleport && null != moHuaS)
                    {
                        if (Vector3.Distance(moHuaS.Position, this.Position) > 2.0f)
                        {
                            this.MoveTo(moHuaS.Position, null);
                        }
                        else
                        {
                            this.StopMove();
                            this.Invoke("Teleport_ZhenMoGaoTai", 0.5f);
                        }
                        return;
                    }
                }
            }            
            // While a skill is in use, the frame is skipped if that skill has bit 1 of
            // SkillSubClass clear or m_nUseIndexForAutoSkill is not -1; selection proceeds only
            // for a bit-1 skill with that index at -1.
            if (SkillLogic.IsUsingSkill && SkillLogic.CurSkillBaseData != null)
            {
                if ((SkillLogic.CurSkillBaseData.SkillSubClass & 1) == 0 || m_nUseIndexForAutoSkill != -1)
                {
                    return;
                }
            }
            // Requires 0.3 seconds since m_fAutoLastSkillEndTime, which is set elsewhere. It is
            // zeroed right after, so the gap test passes on later frames until another value is
            // stored.
            if (Time.time - m_fAutoLastSkillEndTime < 0.3f)
                return;
            m_fAutoLastSkillEndTime = 0;
            int iAutoIndex = -1;
            // 选择自动战斗技能
            int skillId = SelectAutoSkill(out iAutoIndex);
            
            // -1 means SelectAutoSkill found nothing, its GetBaseSkillId fallback included.
            if (skillId == -1)                
                return;
            // A skill missing from either table ends the frame without casting; the second
            // argument 0 is passed as-is to both lookups.
            Games.Table.Tab_SkillEx stSkillEx = TableManager.GetSkillExByID(skillId, 0);
            if (stSkillEx == null)
                return;
            Games.Table.Tab_SkillBase stSkillBase = TableManager.GetSkillBaseByID(stSkillEx.SkillBaseId, 0);
            if (stSkillBase == null)
                return;
            // 选择可供攻击的对象
            Obj_Char pAutoSkillTarget = null;
            float fSkillRadius = stSkillEx.Radius;
            
			// The current target is kept if it still qualifies for this skill's radius; otherwise
			// the nearest candidate is searched for.
			if (IsNeedTargetForAutoFight(SelectTarget, fSkillRadius))
            {
                pAutoSkillTarget = SelectTarget;
            }
            if (pAutoSkillTarget == null)
            {
                pAutoSkillTarget = SeleCanAttackTar(fSkillRadius);
            }
            if (pAutoSkillTarget == null)
            {                
                // With no target, a copy scene asks the server for a navigation point; elsewhere
                // AskForNavigation returns without acting.
                AskForNavigation();
                return;
            }
            // Clearing the stored navigation point once a target exists stops AskForNavigation
            // from later walking to an old point.
            m_NavigationX = 0.0f;
            m_NavigationZ = 0.0f;            
            OnSelectTarget(pAutoSkillTarget.gameObject);
            CurUseSkillExId = skillId;
            if (iAutoIndex>=0 && iAutoIndex<5)
                m_nUseIndexForAutoSkillId = 0;
            ActiveCurUseSkill(pAutoSkillTarget, iAutoIndex);
            // After casting, if point auto fight is on and the stored scene is not the running
            // scene, the fight point is re-anchored to the player's current position in this
            // scene.
            if (AutoPlayerData.PlayerAutoData.m_nIsPointAutoFightOpen == 1 && IsCanEnterPointAutoFight())
            {
                if (AutoPlayerData.PlayerAutoData.m_PointAutoFightSceneID != GameManager.RunningScene)
                {
                    EnterPointAutoFightState();
                }
            }
        }

        /// <summary>
        /// True means the target should be ignored because chasing it would pull the player away
        /// from the fight point. All four tests must hold: skill range above 1.1, target beyond
        /// that range from the player, target farther than 4 + range - 1.1 from the point, and
        /// player within 4 of the point. Example: range 3.0 gives a limit of 5.9, so an
        /// out-of-reach target 6 units from the point is skipped while the player stands at the
        /// point.
        /// </summary>
        private bool IsDistanceAutoPointTooFar(float fAttackDis,Obj_Char checkObjChar)
        {
            if (null != checkObjChar && AutoPlayerData.PlayerAutoData.m_nIsPointAutoFightOpen == 1 && IsCanEnterPointAutoFight()
                && AutoPlayerData.PlayerAutoData.m_PointAutoFightSceneID == GameManager.RunningScene)
            {
                Vector3 pAutoFightPoint = new Vector3(AutoPlayerData.PlayerAutoData.m_PointAutoFightPosX / 100.0f,
                    this.Position.y,
                    AutoPlayerData.PlayerAutoData.m_PointAutoFightPosZ / 100.0f);
                float curPlayDistToTarget = Vector3.Distance(checkObjChar.Position, this.Position);
                float curAutoPointDistToTarget = Vector3.Distance(checkObjChar.Position, pAutoFightPoint);
                float curPlayerDistToPoint = Vector3.Distance(pAutoFightPoint, this.Position);
                if (fAttackDis>1.1f && curPlayDistToTarget > fAttackDis && curAutoPointDistToTarget>(4 + fAttackDis - 1.1f)
                    && curPlayerDistToPoint <= 4)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the player is within 14 units, as full 3D distance, of the fixed point (29,
        /// 33.3, 83).
        /// </summary>
        private bool IsNowAroundMoHuaShouShen()
        {
            Vector3 moHuaOriPos = new Vector3();
            moHuaOriPos.x = 29f;
            moHuaOriPos.y = 33.3f;
            moHuaOriPos.z = 83f;
            float distance = Vector3.Distance(this.Position, moHuaOriPos);
            if (distance > 14f)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Filters a candidate for auto attack. It rejects null, dead and flying characters, NPCs
        /// the client may not select, non-enemies by Reputation.IsEnemy, and targets that
        /// IsDistanceAutoPointTooFar rules out for this skill radius. Non-NPC characters skip the
        /// selectability check.
        /// </summary>
        private bool IsNeedTargetForAutoFight(Obj_Char targeObjCharacter, float fSkillRadius)
        {
            if (targeObjCharacter == null)
                return false;
            if (targeObjCharacter.IsDie())
                return false;
            if (targeObjCharacter.IsFly == true)
                return false;
            if (targeObjCharacter.IsNpc())
            {
                Obj_NPC tempnpc = targeObjCharacter as Obj_NPC;
                if (tempnpc != null && !tempnpc.CanBeSeleByClient)
                    return false;
            }
            if (!Reputation.IsEnemy(targeObjCharacter))
                return false;
            if (IsDistanceAutoPointTooFar(fSkillRadius,targeObjCharacter))
                return false;
            return true;
        }

        // 选择攻击对象
        public Obj_Char SeleCanAttackTar(float fSkillRadius)
        {
            // Search radius is 20 outside copy scenes, 8 in copy scene 26 and 9999 in other copy
            // scenes; it shrinks as nearer candidates are found.
            float distance = 20;
            if (GameManager.CurActiveScene != null && GameManager.CurActiveScene.IsCopyScene())
            {
                if (GameManager.RunningScene == 26)
                {
                    distance = 8f;
                }
                else
                {
                    distance = 9999f;
                }
            }
            
            float org_distance2 = 9999f;
            Obj_Char nearestTar = null;
            Obj_Char nearestTar2 = null;
            // Filled only when the mission-target option is 1; MissionManager.GetMisKillMonsterID
            // supplies the RoleBaseIDs to prefer.
            List<int> killMisMon = null;
            if (AutoPlayerData.PlayerAutoData.m_AutoMissionTarget == 1)
            {
                killMisMon = MissionManager.GetMisKillMonsterID();
            }
            foreach (Obj itObj in ObjManager.ObjPools.Values)
            {
                if (itObj != null)
                {
                    Obj_Char itObjChar = itObj as Obj_Char;
                    if (itObjChar == null)
                        continue;
                    if (!IsNeedTargetForAutoFight(itObjChar, fSkillRadius))
                        continue;
                    // Scene 26 excludes all NPCs, so mission kill targets can never be chosen
                    // there.
                    if (GameManager.RunningScene == 26)
                    {
                        if (itObjChar.IsNpc())
                        {
                            continue;
                        }
                    }

                    float dis = Vector3.Distance(this.Position, itObjChar.Position);                    
                    // Mission targets are tracked separately with their own 9999 limit, and the
                    // nearest one is returned ahead of every other candidate.
                    if (AutoPlayerData.PlayerAutoData.m_AutoMissionTarget == 1 && killMisMon != null && killMisMon.Count > 0)
                    {
                        for (int i = 0; i < killMisMon.Count; i++)
                        {
                            if (itObjChar.IsNpc() && itObjChar.RoleBaseID == killMisMon[i] && dis < org_distance2)
                            {
                                nearestTar2 = itObjChar;
                                org_distance2 = dis;
                            }
                        }
                    }
                    bool bAttackMainPlayer = false;
                    if (itObjChar.IsPlayer())
                    {
                        Obj_Player itp = itObjChar as Obj_Player;
                        if (itp && itp.InMainPlayerAttackList)
                        {
                            bAttackMainPlayer = true;
                        }
                    }
                    // A player in InMainPlayerAttackList forces the radius to 0, so no later
                    // ordinary candidate can replace it, though a later attack-list player still
                    // can. Example: enemies at 5 and 12 units plus an attack-list player at 15
                    // yield that player.
                    if (bAttackMainPlayer)
                    {
                        distance = 0;
                        nearestTar = itObjChar;
                    }
                    else if (dis < distance)
                    {
                        distance = dis;
                        nearestTar = itObjChar;
                    }                    
                }
            }
            
            if (nearestTar2 != null)
            {                
                return nearestTar2;
            }           
            return nearestTar;
        }

        //选择可用的技能编号，进入攻击模式后调用
        const int TrueSkillNumMax = 10;

        /// <summary>
        /// Builds two candidate lists from the 10 skill bar slots, then picks at random weighted by
        /// list size. A slot counts only when its bar info is positive, equals the bar info stored
        /// in the auto settings for the same slot, and is marked as set there. Bar info mapping to
        /// auto index 0 to 4 feeds the auto list if that auto entry is valid; other bar info feeds
        /// the normal list only when bit 1 of SkillSubClass is clear. nAutoIndex stays -1 unless an
        /// auto skill is returned.
        /// </summary>
        private int SelectAutoSkill(out int nAutoIndex)
        {
            nAutoIndex = -1;
            int ret = -1;
            int[] trueSkillId = new int[TrueSkillNumMax];
            int[] skillPriority = new int[TrueSkillNumMax];
            int[] autoSkillIndex = new int[TrueSkillNumMax];

            for (int i = 0; i < TrueSkillNumMax; i++)
            {
                trueSkillId[i] = -1;
                autoSkillIndex[i] = -1;
                skillPriority[i] = -1;
            }

            int exSkillBaseNum = 0;
            int exSkillAutoSkillNum = 0;

            for (int i = 0; i < TrueSkillNumMax; i++)
            {
                // SkillBarList must have at least TrueSkillNumMax entries, since every index from
                // 0 to 9 is read.
                int tmpBarInfo = GameManager.PlayerDataPool.SkillBarList[i];
                // GetSkillInfo(i) holds the auto settings for the same bar slot;
                // GetBarInfoFromAutoSkillDate and IsSetFromAutoSkillDate unpack it.
                int autoInfo = AutoPlayerData.PlayerAutoData.GetSkillInfo(i);
                if (tmpBarInfo > 0 && tmpBarInfo == PlayerAuto.GetBarInfoFromAutoSkillDate(autoInfo)
                    && PlayerAuto.IsSetFromAutoSkillDate(autoInfo))
                {                    
                    int tmpAutoIndex = PlayerData.GetAutoSkillIndexFromBarInfo(tmpBarInfo);
                    if (tmpAutoIndex >= 0 && tmpAutoIndex < 5)
                    {
                        if (GameManager.PlayerDataPool.MainPlayerAutoSkillList[tmpAutoIndex].IsVaild())
                        {                            
                            int skillIdTmp = PlayerData.GetSkillIdFromBarInfo(tmpBarInfo);
                            Tab_SkillEx infoEx = TableManager.GetSkillExByID(skillIdTmp, 0);
                            if (infoEx != null)
                            {
                                Tab_SkillBase info = TableManager.GetSkillBaseByID(infoEx.SkillBaseId, 0);
                                if (info != null)
                                {
                                    if ((info.SkillSubClass & Tab_SkillBase.SkillSubType
                                        .SkillSubType_Aura) != 0 && (info.TargetType & (int)TargetMode
                                        .TargetMode_Self) == 0 && (info.TargetType & (int)TargetMode.TargetMode_Friendly) == 0)
                                    {
                                        continue;
                                    }
                                    // In both lists, auras that target neither self nor friends
                                    // are dropped above, and UseSkillCheckExcludeTarget must pass
                                    // before a candidate is added.
                                    if (UseSkillCheckExcludeTarget(info, infoEx, false)
                                        && exSkillAutoSkillNum >= 0 && exSkillAutoSkillNum < TrueSkillNumMax)
                                    {
                                        autoSkillIndex[exSkillAutoSkillNum] = tmpAutoIndex;
                                        exSkillAutoSkillNum = exSkillAutoSkillNum + 1;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        int skillIdTmp = PlayerData.GetSkillIdFromBarInfo(tmpBarInfo);
                        Tab_SkillEx infoEx = TableManager.GetSkillExByID(skillIdTmp, 0);
                        if (infoEx != null)
                        {
                            Tab_SkillBase info = TableManager.GetSkillBaseByID(infoEx.SkillBaseId, 0);
                            if (info != null && (info.SkillSubClass & 1) == 0)
                            {
                                if ((info.SkillSubClass & Tab_SkillBase.SkillSubType
                                    .SkillSubType_Aura) != 0 && (info.TargetType & (int)TargetMode
                                    .TargetMode_Self) == 0 && (info.TargetType & (int)TargetMode.TargetMode_Friendly) == 0)
                                {
                                    continue;
                                }
                                if (UseSkillCheckExcludeTarget(info, infoEx, false)
                                    && exSkillBaseNum >= 0 && exSkillBaseNum < TrueSkillNumMax)
                                {
                                    trueSkillId[exSkillBaseNum] = skillIdTmp;
                                    skillPriority[exSkillBaseNum] = info.PriorityForAutoFight;
                                    exSkillBaseNum = exSkillBaseNum + 1;
                                }
                            }
                        }
                    }
                }               
            }
            
            if (exSkillBaseNum>0 || exSkillAutoSkillNum>0)
            {
                // Random.Range with ints excludes the upper bound. Example: 3 normal and 2 auto
                // candidates give 0 to 4; 0 to 2 take the normal branch and 3 to 4 take auto
                // entries 0 and 1, so the normal branch is taken 3 times in 5.
                int index = UnityEngine.Random.Range(0, exSkillBaseNum + exSkillAutoSkillNum);
                if (index >= 0 && index < TrueSkillNumMax)
                {
                    //普通技能
                    if (index < exSkillBaseNum && exSkillBaseNum > 0)
                    {
                        // In the normal branch the random index is only a fallback: the candidate
                        // with the lowest non-negative PriorityForAutoFight wins, ties going to
                        // the earlier slot. Example: priorities 5, 2, 2 pick the second candidate.
                        int exMinimumPriority = 999999;
                        int minumIndex = -1;
                        for (int i = 0; i < exSkillBaseNum && i< TrueSkillNumMax; i++)
                        {
                            int skillIdTmp = trueSkillId[i];
                            Tab_SkillEx infoEx = TableManager.GetSkillExByID(skillIdTmp, 0);
                            if (infoEx == null) continue;
                            Tab_SkillBase info = TableManager.GetSkillBaseByID(infoEx.SkillBaseId, 0);
                            if (info == null) continue;
                            // Skill base 1718 with bit 32 of SkillSubClass is taken at once,
                            // ending the scan, while the player has a move-disabling or
                            // skill-disabling impact.
                            if ((info.SkillSubClass & 32) != 0 && info.Id == 1718)
                            {
                                if (IsHaveDisableMoveImpact() || IsHaveDisableSkillImpact())
                                {
                                    minumIndex = i;
                                    break;
                                }
                            }                            

                            if (skillPriority[i] >= 0 && skillPriority[i] < exMinimumPriority)
                            {
                                exMinimumPriority = skillPriority[i];
                                minumIndex = i;
                            }
                        }

                        if (minumIndex >= 0 && minumIndex < exSkillBaseNum && minumIndex < TrueSkillNumMax)
                        {
                            ret = trueSkillId[minumIndex];
                        }
                        else
                        {
                            // Reached only when no candidate has a non-negative priority.
                            ret = trueSkillId[index];
                        }
                    }
                    //自动技能
                    else if (exSkillAutoSkillNum > 0)
                    {
                        // Auto entries follow the normal ones in the combined range, so
                        // subtracting the normal count gives the position in autoSkillIndex.
                        int idxtemp = index - exSkillBaseNum;
                        if (idxtemp >= 0 && idxtemp < TrueSkillNumMax)
                        {
                            int realIndex = autoSkillIndex[idxtemp];
                            if (realIndex >= 0 && realIndex < TrueSkillNumMax)
                            {
                                // The returned id is the first SkillIdInfo entry of that auto
                                // skill; -1 there leaves nAutoIndex at -1 and triggers the base
                                // skill fallback below.
                                ret = GameManager.PlayerDataPool.MainPlayerAutoSkillList[realIndex].SkillIdInfo[0];
                                if (ret != -1)
                                {
                                    nAutoIndex = realIndex;
                                }
                            }                            
                        }
                    }
                }
            }
            if (ret == -1)
            {                
                // Also covers having no candidates at all, so the method returns -1 only if
                // GetBaseSkillId does.
                ret = GetBaseSkillId();
            }
            return ret;
        }           

        /// <summary>
        /// Raised by UpdatePointAutoFight when the player has drifted from the fight point, cleared
        /// whenever the point is set or closed, and consumed by UpdateAutoCombat.
        /// </summary>
        public bool IsPointAutoFinghtGoBack
        {
            set
            {
                m_bIsPointAutoFinghtGoBack = value;
            }
            get
            {
                return m_bIsPointAutoFinghtGoBack;
            }
        }

        /// <summary>
        /// Acts only in a copy scene while standing still. A pending point from UpdateNavigation,
        /// which needs both coordinates non-zero, is walked to once at height 0 and then cleared;
        /// otherwise a navigation request is sent.
        /// </summary>
        public void AskForNavigation()
        {
            if (GameManager.CurActiveScene == null) return;
            if (!GameManager.CurActiveScene.IsCopyScene()) return;
            if (IsMoving) return;

            if (m_NavigationX != 0 && m_NavigationZ != 0)
            {
                MoveTo(new Vector3(m_NavigationX, 0, m_NavigationZ), null, 2f, false);
                m_NavigationX = 0;
                m_NavigationZ = 0;
                return;
            }
            // Requests are spaced by more than 5 units of ServerAnsiTime. Example: a request at
            // 100 blocks further requests until 106.
            int cur = GameManager.ServerAnsiTime;
            if (cur - m_NavigationLastTime > 5)
            {
                m_NavigationLastTime = cur;
                new CG_COPYSCENE_NAVIGATION_PAK
                {
                    data = { nType = 0 }
                }.SendPacket();
            }
        }

        /// <summary>
        /// Server reply handler that stores the first x and z from the packet; an empty list leaves
        /// the previous value, and the point is used by the next AskForNavigation call.
        /// </summary>
        public void UpdateNavigation(GC_COPYSCENE_NAVIGATION packet)
        {
            if (packet.nPosx.Count > 0)
            {
                m_NavigationX = packet.nPosx[0];
            }
            if (packet.nPosz.Count > 0)
            {
                m_NavigationZ = packet.nPosz[0];
            }
        }
        /// <summary>
        /// Point auto fight is allowed only with a loaded scene that is not a copy scene, and while
        /// not interacting.
        /// </summary>
        public bool IsCanEnterPointAutoFight()
        {
            if(IsInteracting())
            {
                return false;
            }
            if (GameManager.CurActiveScene == null)
                return false;
            if (GameManager.CurActiveScene.IsCopyScene())
                return false;
            return true;
        }
        /// <summary>
        /// Sets the open flag before trying to record the point, so if EnterPointAutoFightState
        /// refuses here the flag stays on, and UpdateAutoCombat records the point after a later
        /// cast in a scene whose id differs from the stored one.
        /// </summary>
        public void StartPointAutoFight()
        {
            AutoPlayerData.PlayerAutoData.m_nIsPointAutoFightOpen = 1;
            Utils.CentreNotice("#{997}");
            EnterPointAutoFightState();
        }
        /// <summary>
        /// Records the running scene and the position truncated to hundredths, saves the auto
        /// settings and restarts the 180 second check. Example: x 12.349 stores 1234 and reads back
        /// as 12.34. The notice naming the scene and integer coordinates appears only while auto
        /// combat is open.
        /// </summary>
        private bool EnterPointAutoFightState()
        {
            if (!IsCanEnterPointAutoFight())
            {
                return false;
            }
            AutoPlayerData.PlayerAutoData.m_PointAutoFightSceneID = GameManager.RunningScene;
            AutoPlayerData.PlayerAutoData.m_PointAutoFightPosX = (int)(Position.x * 100);
            AutoPlayerData.PlayerAutoData.m_PointAutoFightPosZ = (int)(Position.z * 100);
            AutoPlayerData.SaveClientAutoData();
            GameManager.PlayerDataPool.PointAutoFightElapse = 0.0f;
            IsPointAutoFinghtGoBack = false;
            if (GameManager.PlayerDataPool.IsOpenAutoCombat)
            {
                Tab_SceneClass sceneDefine = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
                if (sceneDefine != null)
                {
                    Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{999}", sceneDefine.Name, "(" + (int)Position.x + "," + (int)Position.z + ")"));
                }
            }
            return true;
        }
        /// <summary>
        /// Does nothing unless point auto fight is on. Scene -1 marks the point as unset for every
        /// check that needs a scene id above -1.
        /// </summary>
        public void ClosePointAutoFight()
        {
            if (AutoPlayerData.PlayerAutoData.m_nIsPointAutoFightOpen != 1)
                return;

            AutoPlayerData.PlayerAutoData.m_nIsPointAutoFightOpen = 0;
            AutoPlayerData.PlayerAutoData.m_PointAutoFightSceneID = -1;
            AutoPlayerData.PlayerAutoData.m_PointAutoFightPosX = 0;
            AutoPlayerData.PlayerAutoData.m_PointAutoFightPosZ = 0;

            GameManager.PlayerDataPool.PointAutoFightElapse = 0.0f;
            IsPointAutoFinghtGoBack = false;
            AutoPlayerData.SaveClientAutoData();
            Utils.CentreNotice("#{998}");
        }
        /// <summary>
        /// Adds Time.fixedDeltaTime per call and checks once the total reaches 180, then restarts
        /// from 0; at a step of 0.02 that is every 9000 calls. The go-back flag is set only when
        /// the stored point is in the running scene and the player is at least 4 units from it,
        /// measured at the player's own height.
        /// </summary>
        private void UpdatePointAutoFight()
        {
            if (AutoPlayerData.PlayerAutoData.m_nIsPointAutoFightOpen != 1)
                return;
            if (!IsCanEnterPointAutoFight())
                return;

            if(GameManager.PlayerDataPool.PointAutoFightElapse<180.0f)
            {
                GameManager.PlayerDataPool.PointAutoFightElapse += Time.fixedDeltaTime;
                return;
            }
            GameManager.PlayerDataPool.PointAutoFightElapse = 0;

            if (AutoPlayerData.PlayerAutoData.m_PointAutoFightSceneID > -1 && AutoPlayerData.PlayerAutoData.m_PointAutoFightPosX > -1 
                && AutoPlayerData.PlayerAutoData.m_PointAutoFightPosZ > -1)
            {
                if(AutoPlayerData.PlayerAutoData.m_PointAutoFightSceneID != GameManager.RunningScene)
                {
                    return;
                }
                Vector3 pAutoFightPoint = new Vector3(AutoPlayerData.PlayerAutoData.m_PointAutoFightPosX / 100.0f,
                    this.Position.y, AutoPlayerData.PlayerAutoData.m_PointAutoFightPosZ / 100.0f);
                if(4.0f > Vector3.Distance(this.Position,pAutoFightPoint))
                {
                    return;
                }
                IsPointAutoFinghtGoBack = true;
            }
        }
        /// <summary>
        /// Attaches a GameEvent with EVENT_POINTAUTOEVENT as the finish callback of the current
        /// auto-search path; with no path nothing is attached.
        /// </summary>
        public void PointAutoEvent()
        {
            GameEvent eGoBackEvent = new GameEvent();
            eGoBackEvent.Reset();
            eGoBackEvent.EventID = EVENT_DEFINE.EVENT_POINTAUTOEVENT;
            if (null != GameManager.AutoSearch && null != GameManager.AutoSearch.Path)
                GameManager.AutoSearch.Path.FinishCallBackEvent = eGoBackEvent;    
        }

        /// <summary>
        /// Runs through Invoke after a 0.5 second delay, so it tests the distance again: the
        /// in-scene teleport with TeleportId 1 is requested only if the player is still more than
        /// 14 units from the fixed point. The dialog UI is closed either way.
        /// </summary>
        private void Teleport_ZhenMoGaoTai()
        {
            Vector3 moHuaOriPos = new Vector3();
            moHuaOriPos.x = 29f;
            moHuaOriPos.y = 33.3f;
            moHuaOriPos.z = 83f;
            float distance = Vector3.Distance(this.Position, moHuaOriPos);

            if (distance > 14f)
            {
                new CG_TELEPORT_INSCENE_PAK
                {
                    data = { TeleportId = 1 }
                }.SendPacket();
            }
            UIManager.CloseUI(UIInfo.Dialog);
        }

        #region 聊天室
        //每10s请求一次聊天室详细信息
        public bool NeedRequestChatRoomInfo
        {
            // Cleared by JustRequestChatRoomInfo and set again by ResetChatRoomInfoTime after
            // c_ChatRoomRequestInfoCoolDown seconds.
            set
            {
                m_bNeedRequestChatRoomInfo = value;
            }
            get
            {
                return m_bNeedRequestChatRoomInfo;
            }
        }
        //每25s请求一次聊天室列表
        public bool NeedRequestChatRoomList
        {
            // Cleared by JustRequestChatRoomList and set again 25 seconds later by
            // ResetChatRoomListTime.
            set
            {
                m_bNeedRequestChatRoomList = value;
            }
            get
            {
                return m_bNeedRequestChatRoomList;
            }
        }

        /// <summary>
        /// Sends the room info request and starts the cooldown; the send itself does not check
        /// NeedRequestChatRoomInfo.
        /// </summary>
        public void ReqChatRoomInfo()
        {
            CG_CHATROOM_REQ_INFO_PAK pak = new CG_CHATROOM_REQ_INFO_PAK();
            pak.SendPacket();
            JustRequestChatRoomInfo();
        }
        /// <summary>
        /// Each call starts its own coroutine on this MonoBehaviour, so two calls within one
        /// cooldown leave two timers running and the first to finish sets the flag back to true.
        /// </summary>
        public void JustRequestChatRoomInfo()
        {
            m_bNeedRequestChatRoomInfo = false;
            base.StartCoroutine(ResetChatRoomInfoTime());
        }
        /// <summary>
        /// WaitForSeconds counts scaled game time, so a changed Time.timeScale stretches or
        /// shortens this cooldown.
        /// </summary>
        IEnumerator ResetChatRoomInfoTime()
        {
            yield return new WaitForSeconds(c_ChatRoomRequestInfoCoolDown);
            m_bNeedRequestChatRoomInfo = true;
        }

        /// <summary>
        /// Same pattern as ReqChatRoomInfo for the room list, with a fixed 25 second cooldown.
        /// </summary>
        public void ReqChatRoomList()
        {
            CG_CHATROOM_REQ_ROOMLIST_PAK pak = new CG_CHATROOM_REQ_ROOMLIST_PAK();
            pak.SendPacket();
            JustRequestChatRoomList();
        }
        public void JustRequestChatRoomList()
        {
            m_bNeedRequestChatRoomList = false;
            base.StartCoroutine(ResetChatRoomListTime());
        }
        IEnumerator ResetChatRoomListTime()
        {
            yield return new WaitForSeconds(25);
            m_bNeedRequestChatRoomList = true;
        }

        /// <summary>
        /// Delegates to PlayerDataPool.IsChatRoomHost.
        /// </summary>
        public bool IsChatRoomOwner()
        {
            return GameManager.PlayerDataPool.IsChatRoomHost();
        }

        /// <summary>
        /// Returns true when the request was sent or the room is already current, not when entry
        /// succeeded. A matching current room only opens the UI and sends no packet. A host may not
        /// request another room and gets notice 4020.
        /// </summary>
        public bool ReqEnterChatRoom(int roomId)
        {
            if (roomId < 0)
                return false;

            if (GameManager.PlayerDataPool.m_ChatRoomInfo != null)
            {
                if (roomId == GameManager.PlayerDataPool.m_ChatRoomInfo.m_nRoomID)
                {
                    EnterCurChatRoom();
                    return true;
                }
            }
            if (GameManager.PlayerDataPool.IsChatRoomHost())
            {
                Utils.CentreNotice(4020);
                return false;
            }
            new CG_CHATROOM_REQ_ENTER_PAK()
            {
                data = { roomId = roomId }
            }.SendPacket();
            return true;
        }

        /// <summary>
        /// Returns silently for UInt64.MaxValue, the player's own GUID, no current room, or a
        /// player who is not the host.
        /// </summary>
        public void ReqKickChatRoomMem(ulong memberGuid)
        {
            if (memberGuid == UInt64.MaxValue || memberGuid == GUID)
                return;
            if (GameManager.PlayerDataPool.m_ChatRoomInfo == null)
                return;
            if (!GameManager.PlayerDataPool.IsChatRoomHost())
                return;

            new CG_CHATROOM_KICK_PAK()
            {
                data = { kicked = memberGuid }
            }.SendPacket();
        }
        /// <summary>
        /// Opens the chat room UI, or switches an open one to its "ChatZone" tab; a host is shown
        /// notice 4020 instead.
        /// </summary>
        public void EnterCurChatRoom()
        {
            ChatRoomInfo roominfo = GameManager.PlayerDataPool.m_ChatRoomInfo;
            if (roominfo == null)
                return;

            if (GameManager.PlayerDataPool.IsChatRoomHost())
            {
                Utils.CentreNotice(4020);
                return;
            }

            if (null == ChatRoomController.Instance())
            {
                UIManager.ShowUI(UIInfo.ChatRoom);
            }
            else
            {
                ChatRoomController.Instance().ChangeTab("ChatZone");
            }
        }
        #endregion

        #region 主角幻兽技能，装备，buff等数据

        /// <summary>
        /// Reads through to PlayerDataPool on every access, so the lookups below always see its
        /// current array.
        /// </summary>
        public MainPlayerSkillStruct[] MainPlayerSkillList
        {
            get
            {
                return GameManager.PlayerDataPool.MainPlayerSkillList;
            }
        }

        /// <summary>
        /// Getter and setter both go straight to PlayerDataPool; this type keeps no copy.
        /// </summary>
        public List<MainPlayerImpactInfo> ImpactInfoList
        {
            set
            {
                GameManager.PlayerDataPool.ImpactInfoList = value;
            }
            get
            {
                return GameManager.PlayerDataPool.ImpactInfoList;
            }
        }

        /// <summary>
        /// Set by UpdateAutoCombat to the chosen skill right before ActiveCurUseSkill.
        /// </summary>
        public int CurUseSkillExId
        {
            set
            {
                m_curUseSkillExId = value;
            }
            get
            {
                return m_curUseSkillExId;
            }
        }

        public void InitSkillInfo()
        {

        }

        /// <summary>
        /// Returns the first slot whose SkillExId matches, or -1. Without the -1 guard that
        /// IsHaveSkill has, -1 matches the first slot with SkillExId -1, which OwnSkillNum treats
        /// as empty.
        /// </summary>
        public int GetSkillIndexById(int nSkillExId)
        {
            for (int i = 0; i < MainPlayerSkillList.Length; ++i)
            {
                if (MainPlayerSkillList[i].SkillExId == nSkillExId)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// 获取某个buff在主角身上的剩余时间，若主角没有该buff，返回0.0f
        /// </summary>
        public float GetRemainTimeByBuffId(int buffid)
        {
            // The first matching impact wins if the same id appears more than once.
            for (int i = 0; i < ImpactInfoList.Count; ++i)
            {
                if (ImpactInfoList[i].ImpactId == buffid)
                {
                    return ImpactInfoList[i].RemainTime;
                }
            }
            return 0.0f;
        }

        /// <summary>
        /// Returns false for -1 up front, so empty slots never count as a match.
        /// </summary>
        public bool IsHaveSkill(int nSkillExId)
        {
            if (nSkillExId == -1)
                return false;
            for (int i = 0; i < MainPlayerSkillList.Length; ++i)
            {
                if (MainPlayerSkillList[i].SkillExId == nSkillExId)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Same as the overload above but also reports the matching slot; nSkillIndex is -1
        /// whenever false is returned.
        /// </summary>
        public bool IsHaveSkill(int nSkillExId,out int nSkillIndex)
        {
            nSkillIndex = -1;
            if (nSkillExId == -1)
                return false;
            for (int i = 0; i < MainPlayerSkillList.Length; ++i)
            {
                if (MainPlayerSkillList[i].SkillExId == nSkillExId)
                {
                    nSkillIndex = i;
                    return true;
                }
                    
            }
            return false;
        }
        /// <summary>
        /// Matches by base skill: each valid slot's SkillEx row is looked up and its SkillBaseId
        /// compared, so any SkillEx entry sharing that base counts. Slots whose row is missing are
        /// skipped.
        /// </summary>
        public bool IsStudySkill(int nSkillBaseId)
        {
            for (int i = 0; i < MainPlayerSkillList.Length; ++i)
            {
                if (MainPlayerSkillList[i].IsValid())
                {
                    Tab_SkillEx stTabSkillBase = TableManager.GetSkillExByID(MainPlayerSkillList[i].SkillExId, 0);
                    if (stTabSkillBase != null && stTabSkillBase.SkillBaseId == nSkillBaseId)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Same as the overload above, also reporting the first matching slot or -1.
        /// </summary>
        public bool IsStudySkill(int nSkillBaseId,out int nSkillInex)
        {
            nSkillInex = -1;
            for (int i = 0; i < MainPlayerSkillList.Length; ++i)
            {
                if (MainPlayerSkillList[i].IsValid())
                {
                    Tab_SkillEx stTabSkillBase = TableManager.GetSkillExByID(MainPlayerSkillList[i].SkillExId, 0);
                    if (stTabSkillBase != null && stTabSkillBase.SkillBaseId == nSkillBaseId)
                    {
                        nSkillInex = i;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Counts slots whose SkillExId is not -1, without calling IsValid.
        /// </summary>
        public int OwnSkillNum()
        {
            int ownNum = 0;
            for (int i = 0; i < MainPlayerSkillList.Length; ++i)
            {
                if (MainPlayerSkillList[i].SkillExId != -1)
                {
                    ownNum++;
                }
            }
            return ownNum;
        }

        /// <summary>
        /// Advances three cooldowns by one fixed step. The public cooldown is in seconds and has no
        /// lower bound here, the per-skill CDTime is in milliseconds and clamped at 0, and the
        /// CurFaBaoSkillCDTime cooldown is in seconds and clamped at 0.
        /// </summary>
        private void UpdateSkillCDTime()
        {
            GameManager.PlayerDataPool.SkillPublicCDTime -= Time.fixedDeltaTime;
            for (int i = 0; i < MainPlayerSkillList.Length; ++i)
            {
                if (MainPlayerSkillList[i].CDTime > 0)
                {
                    // The cast truncates each step: 0.02 subtracts 20, while 0.0199 subtracts 19.
                    MainPlayerSkillList[i].CDTime -= (int)(Time.fixedDeltaTime * 1000);
                    if (MainPlayerSkillList[i].CDTime < 0)
                    {
                        MainPlayerSkillList[i].CDTime = 0;
                    }
                }
            }
            if (SkillBarCD.CurFaBaoSkillCDTime > 0.0f)
            {
                SkillBarCD.CurFaBaoSkillCDTime -= Time.fixedDeltaTime;
                if(SkillBarCD.CurFaBaoSkillCDTime < 0.0f)
                {
                    SkillBarCD.CurFaBaoSkillCDTime = 0.0f;
                }
            }
        }
        #endregion

    }
}
