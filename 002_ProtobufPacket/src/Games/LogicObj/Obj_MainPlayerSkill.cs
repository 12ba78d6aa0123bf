/*
 * Validates and sends the main player's skill requests, and starts cooldowns when the server
 * replies. ActiveCurUseSkill takes the skill from CurUseSkillExId, or the base skill when none is
 * pending, and runs the cooldown, resource and caster-state checks. It then picks a target if
 * needed and walks into range when the target is too far. After the target check it sends
 * CG_SKILL_USE_PAK at once, or queues the send and asks to leave the trans stone first.
 * CurUseSkillExId is shared state: every failure path and every completed send reset it to -1.
 * ProcessRecvUseSkillPacket fills the slot, fabao and public cooldown timers that
 * SkillCooldownCheck later reads.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Scene;

namespace Games.LogicObj
{
    public partial class Obj_MainPlayer : Obj_Player
    {
        /// <summary>
        /// Runs the checks that don't need a target, in order: cooldown, then HP/MP/XP/money cost,
        /// then caster state. It returns false at the first failure. The target is checked later by
        /// SkillTargetCheck, so ActiveCurUseSkill can choose a target between the two. nAutoIndex
        /// is passed through to the cooldown check, where -1 makes the public cooldown apply.
        /// </summary>
        public bool UseSkillCheckExcludeTarget(Games.Table.Tab_SkillBase SkillBaseinfo, Games.Table.Tab_SkillEx SkillExinfo, bool bShowNotice, int nAutoIndex = -1)
        {
            // There is no skill logic component, so the skill is refused before any table-driven
            // check runs.
            if (null == m_SkillLogic) return false;
            if (null == SkillExinfo) return false;
            if (null == SkillBaseinfo) return false;

            // SkillCooldownCheck never shows a notice, even when bShowNotice is true, so a skill
            // on cooldown fails silently. Only the later checks can tell the player why a cast
            // failed.
            if (!SkillCooldownCheck(SkillExinfo, SkillBaseinfo, bShowNotice, nAutoIndex)) return false;
            if (!SkillSelfCheck(SkillExinfo, SkillBaseinfo, bShowNotice)) return false;
            if (!SkillSenderCheck(SkillExinfo, SkillBaseinfo, bShowNotice)) return false;
            
            return true;
        }

        /// <summary>
        /// Self-targeting wins over everything else: a skill whose TargetType has USETYPE_SELF
        /// never asks for a target, even if it also has SKILL_NEED_SELECT_TARGET. After that, the
        /// need-select flag or IsAutoSelectTar == 1 always asks for a target. IsAutoSelectTar == 2
        /// asks only while auto combat is on. Both rows must be non-null.
        /// </summary>
        public bool IsSkillNeedSelectTar(Games.Table.Tab_SkillBase _skillBase, Games.Table.Tab_SkillEx _skillEx)
        {
            if (_skillBase == null || _skillEx == null)
            {
                return false;
            }
            if ((_skillBase.TargetType & (int)USETYPE.USETYPE_SELF) != 0)
            {
                return false;
            }
            if ((_skillBase.SkillSubClass & (int)SKILLSUBTYPE.SKILL_NEED_SELECT_TARGET) != 0)
            {
                return true;
            }
            if (_skillBase.IsAutoSelectTar == 1)
            {
                return true;
            }
            if (_skillBase.IsAutoSelectTar == 2 && IsInAutoCombatState())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Decides whether one object may be this skill's target. It first applies filters that
        /// reject: a dead target unless the skill may target the dead, an NPC the client may not
        /// select, and a flying target unless CanFly == 1. Then at least one TargetType bit must
        /// match how the target relates to the player. With no match the result is false.
        /// </summary>
        private bool IsSkillTargetObjWanted(Obj_Char _selTarget, Games.Table.Tab_SkillBase _skillBaseInfo, Games.Table.Tab_SkillEx _skillExInfo)
        {
            if (null == _selTarget || null == _skillBaseInfo || null == _skillExInfo)
            {
                return false;
            }
            // The dead check here uses the same flag as the block below. For a skill that carries
            // the flag, that block then requires the target to be a dead player.
            if (_selTarget.IsDie() && (_skillBaseInfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_CAN_USE_WHEN_TARGET_DEAD) == 0)
            {
                return false;
            }
            if (_selTarget.IsNpc())
            {
                Obj_NPC objNpc = _selTarget as Obj_NPC;
                if (null != objNpc && !objNpc.CanBeSeleByClient)
                {
                    return false;
                }
            }
            if (_selTarget.IsFly && _skillBaseInfo.CanFly != 1)
            {
                return false;
            }
            if ((_skillBaseInfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_CAN_USE_WHEN_TARGET_DEAD) != 0)
            {
                if (!_selTarget.IsPlayer())
                {
                    return false;
                }
                if (!_selTarget.IsDie())
                {
                    return false;
                }
                // For skills that may target the dead, the current scene must allow
                // RELIVE_BACKTOCITY in relive slot 0 or 1. If the scene has no Tab_SceneClass row,
                // the target is rejected.
                Games.Table.Tab_SceneClass sceneClass = Games.Table.TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
                if (sceneClass == null)
                {
                    return false;
                }
                if (sceneClass.GetReliveTypebyIndex(0) != (int)RELIVETYPE.RELIVE_BACKTOCITY && sceneClass.GetReliveTypebyIndex(1) != (int)RELIVETYPE.RELIVE_BACKTOCITY)
                {
                    return false;
                }
            }
            // The TargetType bits are tested in order and the first match returns true. Self is
            // matched by ServerID, a team member by GUID through PlayerDataPool, and enemy and
            // friendly by Reputation.
            if ((_skillBaseInfo.TargetType & (int)USETYPE.USETYPE_SELF) != 0 && _selTarget.ServerID == ServerID)
            {
                return true;
            }
            if ((_skillBaseInfo.TargetType & (int)USETYPE.USETYPE_TEAM) != 0 && _selTarget.IsPlayer())
            {
                Obj_Player player = _selTarget as Obj_Player;
                // The result of the cast is tested as a bool, so a player object that fails the
                // cast falls through to the next TargetType test.
                if (player && GameManager.PlayerDataPool.IsTeamMem(player.GUID))
                {
                    return true;
                }
            }
            if ((_skillBaseInfo.TargetType & (int)USETYPE.USETYPE_ENEMY) != 0 && Reputation.IsEnemy(_selTarget))
            {
                return true;
            }
            if ((_skillBaseInfo.TargetType & (int)USETYPE.USETYPE_FRIENDLY_PLAYER) != 0 && Reputation.IsFriendly(_selTarget) && _selTarget.IsPlayer())
            {
                return true;
            }
            if ((_skillBaseInfo.TargetType & (int)USETYPE.USETYPE_FRIENDLY_NPC) != 0 && Reputation.IsFriendly(_selTarget) && _selTarget.IsNpc())
            {
                // A friendly NPC counts as a target only if its Tab_NpcAttr row, found by
                // RoleBaseID, has CombatNPC == 1. A missing row rejects the NPC.
                Games.Table.Tab_NpcAttr npcAttr = Games.Table.TableManager.GetNpcAttrByID(_selTarget.RoleBaseID, 0);
                if (null != npcAttr && npcAttr.CombatNPC == 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when the skill needs no chosen target. Otherwise it starts from the current
        /// selection, m_selectTarget. If that object is not a wanted target and is not another
        /// player, it scans every entry in ObjManager.ObjPools for a better one. An unwanted other
        /// player is returned unchanged, so the later target check in ActiveCurUseSkill can explain
        /// why it was refused. If the scan finds nothing, the unwanted selection is still returned.
        /// </summary>
        public Obj_Char SelectTargetForSkill(Games.Table.Tab_SkillBase _skillBaseInfo, Games.Table.Tab_SkillEx _skillExInfo)
        {
            if (null == _skillBaseInfo || null == _skillExInfo)
            {
                return null;
            }
            if (IsSkillNeedSelectTar(_skillBaseInfo, _skillExInfo) == false)
            {
                return null;
            }
            Obj_Char targetObj = null;
            if(null != m_selectTarget)
            {
                targetObj = m_selectTarget;
            }
            if (IsSkillTargetObjWanted(targetObj, _skillBaseInfo, _skillExInfo) == false)
            {
                if (null == targetObj || targetObj.IsOtherPlayer() == false)
                {
                    Obj_Char firstInFrontNearestObj = null;
                    Obj_Char firstBehindNearestObj = null;
                    // The limit of 18 is exclusive: a candidate exactly 18 units away is never
                    // chosen. The nearest object in front and the nearest object behind are
                    // tracked separately.
                    float firstInFrontNearestDist = 18.0f;
                    float firstBehindNearestDist = 18.0f;

                    Dictionary<string, Obj>.ValueCollection values = ObjManager.ObjPools.Values;
                    foreach (Obj val in values)
                    {
                        if (val != null)
                        {
                            Obj_Char objChar = val as Obj_Char;
                            if (objChar == null) continue;

                            if (!IsSkillTargetObjWanted(objChar, _skillBaseInfo, _skillExInfo)) continue;

                            // Distance uses Position, while IsInFront below uses ObjTransform
                            // positions.
                            float dist = Vector3.Distance(Position, objChar.Position);

                            if (IsInFront(objChar))
                            {
                                if (dist < firstInFrontNearestDist)
                                {
                                    firstInFrontNearestDist = dist;
                                    firstInFrontNearestObj = objChar;
                                }
                            }
                            else if (dist < firstBehindNearestDist)
                            {
                                firstBehindNearestDist = dist;
                                firstBehindNearestObj = objChar;
                            }
                        }
                    }
                    // An object in front is preferred even when one behind is closer. Example:
                    // wanted objects 5 units behind and 12 units in front give the one at 12.
                    if (null != firstInFrontNearestObj)
                    {
                        targetObj = firstInFrontNearestObj;
                    }
                    else if (null != firstBehindNearestObj)
                    {
                        targetObj = firstBehindNearestObj;
                    }
                }
            }
            return targetObj;
        }

        /// <summary>
        /// Projects both positions and the facing onto the XZ plane, so height differences are
        /// ignored. It returns true when the angle between the facing and the direction to the
        /// target is strictly below 90 degrees. A target exactly at the player's side (90 degrees)
        /// therefore counts as behind.
        /// </summary>
        public bool IsInFront(Obj targetObj)
        {
            if (null == targetObj)
            {
                return false;
            }
            // Get vForward and vForTarget
            Vector2 targetObjPos2D = new Vector2(targetObj.ObjTransform.position.x, targetObj.ObjTransform.position.z);
            Vector2 myPos2D = new Vector2(ObjTransform.position.x, ObjTransform.position.z);
            Vector2 myForward2D = new Vector2(ObjTransform.forward.x, ObjTransform.forward.z);

            Vector2 forTarget = targetObjPos2D - myPos2D;
            float angel_forward_target = Vector2.Angle(myForward2D.normalized, forTarget.normalized);

            if (angel_forward_target < 90.0f)
            {
                return true;
            }
            return false;
        }

        // Get BaseSkill //
        public int GetBaseSkillId()
        {
            // Returns the SkillExId of the first valid slot whose Tab_SkillBase row has the
            // SKILL_BASE bit. The row is found through Tab_SkillEx and its SkillBaseId. Returns -1
            // when no slot qualifies, including when a table row is missing. ActiveCurUseSkill
            // uses this as the default skill.
            for (int i = 0; i < MainPlayerSkillList.Length; i++)
            {
                if (MainPlayerSkillList[i].IsValid())
                {
                    Games.Table.Tab_SkillEx ExInfo = Games.Table.TableManager.GetSkillExByID(MainPlayerSkillList[i].SkillExId, 0);
                    if (null != ExInfo)
                    {
                        Games.Table.Tab_SkillBase BaseInfo = Games.Table.TableManager.GetSkillBaseByID(ExInfo.SkillBaseId, 0);
                        if (null != BaseInfo && (BaseInfo.SkillSubClass & (int)(Games.GlobeDefine.SKILLSUBTYPE.SKILL_BASE)) > 0)
                        {
                            return MainPlayerSkillList[i].SkillExId;
                        }
                    }
                }
            }
            return -1;
        }

        // Get XpSkill //
        public int GetXpSkillId()
        {
            // Same slot scan as GetBaseSkillId, but it matches the SKILL_ATTACH bit. The first
            // matching slot wins, and -1 means none was found.
            for (int i = 0; i < MainPlayerSkillList.Length; i++)
            {
                if (MainPlayerSkillList[i].IsValid())
                {
                    Games.Table.Tab_SkillEx ExInfo = Games.Table.TableManager.GetSkillExByID(MainPlayerSkillList[i].SkillExId, 0);
                    if (null != ExInfo)
                    {
                        Games.Table.Tab_SkillBase BaseInfo = Games.Table.TableManager.GetSkillBaseByID(ExInfo.SkillBaseId, 0);
                        if (null != BaseInfo && (BaseInfo.SkillSubClass & (int)(Games.GlobeDefine.SKILLSUBTYPE.SKILL_ATTACH)) > 0)
                        {
                            return MainPlayerSkillList[i].SkillExId;
                        }
                    }
                }
            }
            return -1;
        }
        // Get and Set UseIndexForAutoSkill //
        public int UseIndexForAutoSkill
        {
            // Plain accessor over m_nUseIndexForAutoSkill, with no checks on the stored value.
            get { return m_nUseIndexForAutoSkill; }
            set { m_nUseIndexForAutoSkill = value; }
        }

        // Get and Set UseIndexForAutoSkillId
        public int UseIndexForAutoSkillId
        {
            // Plain accessor over m_nUseIndexForAutoSkillId, with no checks on the stored value.
            get { return m_nUseIndexForAutoSkillId; }
            set { m_nUseIndexForAutoSkillId = value; }
        }

        // 激活使用技能 -->  => 发包发送使用技能
        /// <param name="Target">使用技能的目标</param>
        /// <param name="nAutoSkillIndex">使用技能的快捷键索引</param>
        public bool ActiveCurUseSkill(Obj_Char Target, int nAutoSkillIndex = -1)
        {
            // -1 means no skill is pending, so a call without a chosen skill falls back to the
            // base attack. If no base skill exists, the method goes on with -1.
            if (CurUseSkillExId == -1)
            {
                CurUseSkillExId = GetBaseSkillId();
            }

            Games.Table.Tab_SkillEx skillEx = Games.Table.TableManager.GetSkillExByID(CurUseSkillExId, 0);
            if (null == skillEx)
            {
                // Every failure path clears CurUseSkillExId, so the next call starts again from
                // the base skill instead of retrying the failed one.
                CurUseSkillExId = -1;
                return false;
            }
            Games.Table.Tab_SkillBase skillBase = Games.Table.TableManager.GetSkillBaseByID(skillEx.SkillBaseId, 0);
            if (null == skillBase)
            {
                CurUseSkillExId = -1;
                return false;
            }

            // Notices are turned on, so a failing cost or caster-state check tells the player the
            // reason. The cooldown check stays silent.
            if (!UseSkillCheckExcludeTarget(skillBase, skillEx, true, nAutoSkillIndex)) // 避免重复提示
            {
                CurUseSkillExId = -1;
                return false;
            }

            // auto select target

            if (null == Target)
            {
                // A target is auto-selected only when the caller gave none. The result may still
                // be null, for example for skills that need no chosen target.
                Target = SelectTargetForSkill(skillBase, skillEx);
            }

            if (null != Target)
            {
                // activate selected feedback
                OnSelectTarget(Target.gameObject, false);

                // dist2Radius is how far the target stands beyond the skill radius. Example:
                // radius 3 and target at 7 give 4 > 0, so a skill that is not self-targeting sends
                // the player toward the target, passing 3 - 1 = 2 to MoveTo. The method then
                // returns true without casting and keeps CurUseSkillExId set. If the player is
                // already moving or cannot move, it still returns true.
                float fSkillRange = skillEx.Radius;
                float distToTarget = Vector3.Distance(Position, Target.Position);
                float dist2Radius = distToTarget - fSkillRange;
                if (dist2Radius > 0 && (skillBase.TargetType & (int)USETYPE.USETYPE_SELF) == 0)
                {
                    if (false == IsMoving && IsCanOperate_Move())
                    {
                        MoveTo(Target.Position, Target.gameObject, (fSkillRange - 1.0f));
                    }
                    // 使用技能不成功，只会跑到技能范围内
                    return true;
                }
            }

            // The target is checked after auto-selection and the range step, with notices on. A
            // null target fails only for skills with SKILL_NEED_SELECT_TARGET.
            if (!SkillTargetCheck(Target, skillEx, skillBase, true))
            {
                CurUseSkillExId = -1;
                return false;
            }

            bool result = true;

            // Inside a trans stone the send is deferred. The target and slot index go into a
            // two-item list in m_WaitLeaveTransStoneParam, the object-taking overload is added to
            // m_DelWaitLeaveTransStoneList at the same time, and a leave request packet is sent.
            // Outside a trans stone the use packet goes out now.
            if (IsInTransStone())
            {
                List<object> tempList = new List<object>();
                tempList.Add(Target);
                tempList.Add(nAutoSkillIndex);
                m_WaitLeaveTransStoneParam.Add(tempList);
                m_DelWaitLeaveTransStoneList.Add(WaitLeaveTransStone);


                CG_TRANSSTONE_LEAVE_PAK pak = new CG_TRANSSTONE_LEAVE_PAK();
                pak.SendPacket();
            }
            else
            {
                WaitLeaveTransStone(Target, nAutoSkillIndex);
            }
            // result is never changed, so reaching this point returns true whether the packet was
            // sent now or deferred.
            return result;
        }

        /// <summary>
        /// Unpacks the list built in ActiveCurUseSkill: item 0 is the target, which may be null,
        /// and item 1 is the boxed slot index. A list with any count other than two is ignored.
        /// </summary>
        private void WaitLeaveTransStone(object param)
        {
            List<object> tempList = param as List<object>;
            if (tempList.Count != 2)
            {
                return;
            }
            Obj_Char Target = tempList[0] as Obj_Char;
            int nAutoSkillIndex = (int)tempList[1];

            WaitLeaveTransStone(Target, nAutoSkillIndex);
        }

        /// <summary>
        /// Reads the skill again from CurUseSkillExId instead of taking it as a parameter, so a
        /// deferred call sends whatever skill is pending when it runs. If either table row is
        /// missing, it clears the pending id and sends nothing.
        /// </summary>
        private void WaitLeaveTransStone(Obj_Char Target, int nAutoSkillIndex)
        {
            Games.Table.Tab_SkillEx skillEx = Games.Table.TableManager.GetSkillExByID(CurUseSkillExId, 0);
            if (null == skillEx)
            {
                CurUseSkillExId = -1;
                return;
            }

            Games.Table.Tab_SkillBase skillBase = Games.Table.TableManager.GetSkillBaseByID(skillEx.SkillBaseId, 0);
            if (null == skillBase)
            {
                CurUseSkillExId = -1;
                return;
            }

            // -1 stands for no target. The packet's targetId is then left unset.
            int serverId = -1;
            if (null != Target)
            {
                serverId = Target.ServerID;
            }
            // Movement is stopped before the position sync and the packet, so the position sent
            // matches where the cast starts.
            if (IsMoving)
            {
                StopMove(null);
            }

            // A skill with IsClientPlayFirst == 1 starts playing locally before the request goes
            // out. Any other skill is left to the server's reply.
            bool bSkillPlayFirst = skillBase.IsClientPlayFirst == 1;
            if (bSkillPlayFirst)
            {
                SkillLogic.UseSkill(skillEx.Id, serverId, string.Empty, nAutoSkillIndex);
            }

            // The position is synced before the use packet is built, so the server has the current
            // position when the request arrives.
            SyncPosToServer();

            CG_SKILL_USE_PAK pakUseSkill = new CG_SKILL_USE_PAK();
            pakUseSkill.data.skillId = skillEx.Id;
            if (serverId != -1)
            {
                pakUseSkill.data.targetId = serverId;
            }
            pakUseSkill.data.posx = Position.x;
            pakUseSkill.data.posz = Position.z;
            // The facing is converted with Utils.DirClientToServer before it is sent.
            pakUseSkill.data.curFaceto = Utils.DirClientToServer(Rotation);

            // autoSkillIndex is set only for calls that came from an auto slot. Otherwise the
            // packet field keeps its default.
            if (nAutoSkillIndex != -1)
            {
                pakUseSkill.data.autoSkillIndex = nAutoSkillIndex;
            }
            pakUseSkill.SendPacket();

            // The pending skill is cleared once the request is sent. m_fMainPlayerFlyCD is set to
            // 0.8 seconds after Time.time.
            CurUseSkillExId = -1;
            m_fMainPlayerFlyCD = Time.time + 0.8f;
        }

        /// <summary>
        /// 冷却时间是否满足
        /// </summary>
        private bool SkillCooldownCheck(Games.Table.Tab_SkillEx SkillExinfo, Games.Table.Tab_SkillBase SkillBaseinfo, bool bNotice, int nAutoIndex)
        {
            // Applies up to three cooldown gates and never shows a notice. A skill that is neither
            // in the slot list nor a fabao skill passes on its slot cooldown.
            if (null == SkillExinfo) return false;
            if (null == SkillBaseinfo) return false;
           
            // The public cooldown applies only to manual casts (nAutoIndex == -1) of skills that
            // are neither base nor attach. Example: a manual non-base skill while
            // SkillPublicCDTime is 0.5 fails. The same skill sent with auto index 2 skips this
            // gate.
            if (nAutoIndex == -1 && (SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_BASE) == 0 
                && (SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_ATTACH) == 0
                && null != GameManager.PlayerDataPool && GameManager.PlayerDataPool.SkillPublicCDTime > 0.0f)
            {
                return false;
            }

            // A skill found in MainPlayerSkillList is checked against its own slot's CDTime.
            // Otherwise, fabao-type skills are checked against SkillBarCD.CurFaBaoSkillCDTime.
            int nSkillIndex = GetSkillIndexById(SkillExinfo.Id);
            if (nSkillIndex >= 0 && nSkillIndex < MainPlayerSkillList.Length)
            {
                if (MainPlayerSkillList[nSkillIndex].CDTime > 0)
                {
                    return false;
                }
            }
            else if ((SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_FABAO_SKILLTYPE) != 0)
            {
                if (SkillBarCD.CurFaBaoSkillCDTime > 0)
                {
                   return false;
                }
            }
            return true;
        }

        /// <summary>
        ///  玩家使用技能时满足的条件
        /// </summary>
        private bool SkillSelfCheck(Games.Table.Tab_SkillEx SkillExinfo, Games.Table.Tab_SkillBase SkillBaseinfo, bool bNotice)
        {
            // Checks whether the player can afford the skill. Equipment-class skills never pass.
            // Attach skills also need the active scene to allow XP skills, and show a notice with
            // the skill name when it doesn't.
            if (null == SkillExinfo) return false;
            if (null == SkillBaseinfo) return false;
            if (SkillBaseinfo.SkillClass == (int)SKILLCLASS.SC_EQUIPMENT) return false;

            // Xp是否满足
            if ((SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_ATTACH) != 0)
            {
                if (null != GameManager.CurActiveScene && !GameManager.CurActiveScene.IsCanUseXpSkill())
                {
                    if (bNotice)
                        Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1916}", new object[]{SkillBaseinfo.Name}), false);

                    return false;
                }
            }
            // HP, MP, XP 
            int nRealLev = GetSkillAddPoint(SkillExinfo.Id); // skill add point on activor's body
            if ((SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_BASE) > 0)
            {
                ++nRealLev;
            }
            else if ((SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_ATTACH) > 0)
            {
                ++nRealLev;
            }

            // Cost slots 0 and 1 are checked independently, and either can fail the cast. A slot
            // typed HPTYPE_INVAILID costs 0 and passes, because CheckForUseSkillCost accepts any
            // type it has no case for.
            SKILLDELANDGAINTYPE nType0 = (SKILLDELANDGAINTYPE)SkillExinfo.GetDelTypebyIndex(0);
            int nCostValue0 = GetSkillRealCost(0, SkillExinfo, SkillBaseinfo, nRealLev);
            if (!CheckForUseSkillCost(nType0, nCostValue0, bNotice))
            {
                return false;
            }

            SKILLDELANDGAINTYPE nType1 = (SKILLDELANDGAINTYPE)SkillExinfo.GetDelTypebyIndex(1);
            int nCostValue1 = GetSkillRealCost(1, SkillExinfo, SkillBaseinfo, nRealLev);
            if (!CheckForUseSkillCost(nType1, nCostValue1, bNotice))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 技能施放者满足的条件
        /// </summary>
        private bool SkillSenderCheck(Games.Table.Tab_SkillEx SkillExinfo, Games.Table.Tab_SkillBase SkillBaseinfo, bool bNotice)
        {
            // Checks the caster's own state, in an order that fixes which notice appears first.
            // Death, guest binding and PvP-audience state fail without a notice. Flying fails
            // silently unless the skill has CanFly == 1.
            if (null == SkillExinfo) return false;
            if (null == SkillBaseinfo) return false;
            if (IsDie()) return false;
            if (SkillBaseinfo.CanFly != 1 && IsFly) return false;

            // Jump
            if (IsLanding())
            {
                if (bNotice) Utils.CentreNotice("#{493}", false);
                return false;
            }

            // In guest state
            if (IsBindGuest())
            {
                return false;
            }

            // In interacting state
            if (IsInteracting())
            {
                if (bNotice) Utils.CentreNotice("#{377}", false);
                return false;
            }

            // In transformation state
            if (IsInTransformation())
            {
                if (bNotice) Utils.CentreNotice("#{1406}", false);
                return false;
            }

            if (m_bIsPvPAudience) return false;

            if (GameManager.PlayerDataPool == null) return false;
            // A skill without SKILL_NO_NORMAL_SKILL_ATTACK_BIT, or any fabao skill, must be on the
            // skill bar in PlayerDataPool. The active scene must also allow skills.
            if ((SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_NO_NORMAL_SKILL_ATTACK_BIT) == 0 ||
                (SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_FABAO_SKILLTYPE) != 0)
            {
                if (!GameManager.PlayerDataPool.IsInSkillBar(SkillExinfo.Id))
                {
                    return false;
                }
                if (null != GameManager.CurActiveScene && !GameManager.CurActiveScene.IsCanUseSkill())
                {
                    if (bNotice)
                        Utils.CentreNotice(5175, false);

                    return false;
                }
            }

            // Skills without that bit must also be skills the player owns. A fabao skill must be
            // exactly the skill returned by GetFaBaoSkillExId.
            if ((SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_NO_NORMAL_SKILL_ATTACK_BIT) == 0
                && !IsHaveSkill(SkillExinfo.Id))
            {
                return false;
            }

            if ((SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_FABAO_SKILLTYPE) != 0)
            {
                if (SkillExinfo.Id != GetFaBaoSkillExId())
                {
                    return false;
                }
            }

            // While another skill is running, the new one is refused in three cases. The running
            // skill can't be broken (IsBreakByOtherSkill != 1). Both are base skills. Or it is the
            // same active skill. Example: a breakable base attack in progress blocks another base
            // attack but not a breakable non-base skill.
            if (null != m_SkillLogic && m_SkillLogic.IsUsingSkill
                && null != m_SkillLogic.CurSkillBaseData && null != m_SkillLogic.CurSkillExData)
            {
                if (m_SkillLogic.CurSkillBaseData.IsBreakByOtherSkill != 1)
                {
                    return false;
                }

                if ((m_SkillLogic.CurSkillBaseData.SkillSubClass & (int)SKILLSUBTYPE.SKILL_BASE) != 0
                    && (SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_BASE) != 0)
                {
                    return false;
                }
                if (m_SkillLogic.CurSkillBaseData.Id == SkillBaseinfo.Id 
                    && SkillBaseinfo.SkillClass == (int)SKILLCLASS.SC_ACTIVE)
                {
                    return false;
                }
            }

            // A disable-skill impact blocks every skill without IsCanUseWhenDisableSkill == 1. A
            // DingShen impact blocks only skills with IsDisableWhenDS == 1. Both show the same
            // notice.
            if (SkillBaseinfo.IsCanUseWhenDisableSkill != 1 && IsHaveDisableSkillImpact())
            {
                if (bNotice) Utils.CentreNotice("#{384}", false);
                return false;
            }
            if (SkillBaseinfo.IsDisableWhenDS == 1 && IsHaveDingShenImpact())
            {
                if (bNotice) Utils.CentreNotice("#{384}", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 技能目标满足的条件
        /// </summary>
        private bool SkillTargetCheck(Obj_Char Target, Games.Table.Tab_SkillEx SkillExinfo, Games.Table.Tab_SkillBase SkillBaseinfo, bool bNotice)
        {
            // Only skills with SKILL_NEED_SELECT_TARGET are validated here. Every other skill
            // passes, even with a null target. Skills that ask for a target only through
            // IsAutoSelectTar are not checked again here.
            if (null == SkillExinfo) return false;
            if (null == SkillBaseinfo) return false;

            if ((SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_NEED_SELECT_TARGET) != 0)
            {
                if (!IsSkillTargetObjWanted(Target, SkillBaseinfo, SkillExinfo))
                {
                    if (bNotice)
                    {
                        // When notices are on, exactly one notice is chosen. A missing target and
                        // a dead target each have their own key. Other failures try the specific
                        // reasons below and fall back to a generic key.
                        if (null == Target)
                        {
                            Utils.CentreNotice("#{1399}", false);
                        }
                        else if (null != Target && Target.IsDie())
                        {
                            Utils.CentreNotice("#{1078}", false);
                        }
                        else
                        {
                            bool ShowedInfo = false;
                            // Applies only to another player flagged as an enemy while the player
                            // is outside a copy scene and the skill targets enemies. A level below
                            // 30 shows a notice with 30 formatted in. Otherwise a notice is shown
                            // when the running scene doesn't allow PK.
                            if (Target.IsOtherPlayer() && null != GameManager.CurActiveScene
                                && ! GameManager.CurActiveScene.IsCopyScene())
                            {
                                Obj_Player otherPlayer = Target as Obj_Player;
                                if (otherPlayer != null && (SkillBaseinfo.TargetType & (int)(USETYPE.USETYPE_ENEMY)) != 0 && otherPlayer.IsNeedShowEnemyFlag())
                                {
                                    if (otherPlayer.Level < 30)
                                    {
                                        Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1401}", new object[] { 30 }), false);
                                        ShowedInfo = true;
                                    }
                                    else if (!ActiveSceneLogic.IsCanPK(GameManager.RunningScene))
                                    {
                                        Utils.CentreNotice("#{1400}", false);
                                        ShowedInfo = true;
                                    }
                                }
                            }

                            // For skills that may target the dead, the reason for rejection is
                            // taken from which of the rules in IsSkillTargetObjWanted broke: the
                            // target is not a player, is not dead, or the scene has no
                            // back-to-city relive.
                            if ((SkillBaseinfo.SkillSubClass & (int)SKILLSUBTYPE.SKILL_CAN_USE_WHEN_TARGET_DEAD) != 0)
                            {
                                if (!Target.IsPlayer())
                                {
                                    Utils.CentreNotice("#{3770}", false);
                                    ShowedInfo = true;
                                }
                                else if (!Target.IsDie())
                                {
                                    Utils.CentreNotice("#{3770}", false);
                                    ShowedInfo = true;
                                }
                                else
                                {
                                    Games.Table.Tab_SceneClass sceneClass = Games.Table.TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
                                    if (sceneClass != null && sceneClass.GetReliveTypebyIndex(0) != (int)RELIVETYPE.RELIVE_BACKTOCITY && sceneClass.GetReliveTypebyIndex(1) != (int)RELIVETYPE.RELIVE_BACKTOCITY)
                                    {
                                        Utils.CentreNotice("#{3769}", false);
                                        ShowedInfo = true;
                                    }
                                }
                            }

                            // The generic notice is shown whenever no specific reason above
                            // applied, including an enemy-flagged player who meets both the level
                            // and the PK conditions.
                            if (!ShowedInfo)
                            {
                                Utils.CentreNotice("#{1078}", false);
                            }
                            
                        }
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the SkillAddPoint of the first slot whose SkillExId matches, or 0 when no slot
        /// matches. An id of -1 returns 0 without scanning.
        /// </summary>
        public int GetSkillAddPoint(int nSkillId)
        {
            if (nSkillId == -1)
            {
                return 0;
            }
            for (int i = 0; i < MainPlayerSkillList.Length; ++i)
            {
                if (MainPlayerSkillList[i].SkillExId == nSkillId)
                {
                    return MainPlayerSkillList[i].SkillAddPoint;
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds the cost text for one cost slot, using the same effective-level rule as the cost
        /// check. It returns an empty string for missing rows, a table SkillLev of 0 or below, an
        /// invalid type, or any type outside the six HP/MP/XP cases, so coin and silver costs give
        /// no text. Being static, it needs no player instance.
        /// </summary>
        public static string GetSkillCostDec(int nCostIndex, Games.Table.Tab_SkillEx SkillExinfo, Games.Table.Tab_SkillBase SkillBaseinfo, int nRealLev)
        {
            if (null == SkillExinfo) return string.Empty;
            if (null == SkillBaseinfo) return string.Empty;
            if (SkillExinfo.SkillLev <= 0) return string.Empty;

            SKILLDELANDGAINTYPE nType = (SKILLDELANDGAINTYPE)SkillExinfo.GetDelTypebyIndex(nCostIndex);
            if (SKILLDELANDGAINTYPE.HPTYPE_INVAILID == nType)
            {
                return string.Empty;
            }
            switch (nType)
            {
                case SKILLDELANDGAINTYPE.HPTYPE_VALUE:
                    {
                        return StrDictionary.GetClientDictionaryString("#{5405}", new object[] { GetSkillRealCost(nCostIndex, SkillExinfo, SkillBaseinfo, nRealLev) });
                    }
                case SKILLDELANDGAINTYPE.HPTYPE_RATE:
                    {
                        return StrDictionary.GetClientDictionaryString("#{5406}", new object[] { GetSkillRealCost(nCostIndex, SkillExinfo, SkillBaseinfo, nRealLev) });
                    }
                case SKILLDELANDGAINTYPE.MPTYPE_VALUE:
                    {
                        return StrDictionary.GetClientDictionaryString("#{5407}", new object[] { GetSkillRealCost(nCostIndex, SkillExinfo, SkillBaseinfo, nRealLev) });
                    }
                case SKILLDELANDGAINTYPE.MPTYPE_RATE:
                    {
                        return StrDictionary.GetClientDictionaryString("#{5408}", new object[] { GetSkillRealCost(nCostIndex, SkillExinfo, SkillBaseinfo, nRealLev) });
                    }
                case SKILLDELANDGAINTYPE.XPTYPE_VALUE:
                    {
                        return StrDictionary.GetClientDictionaryString("#{5409}", new object[] { GetSkillRealCost(nCostIndex, SkillExinfo, SkillBaseinfo, nRealLev) });
                    }
                case SKILLDELANDGAINTYPE.XPTYPE_RATE:
                    {
                        return StrDictionary.GetClientDictionaryString("#{5410}", new object[] { GetSkillRealCost(nCostIndex, SkillExinfo, SkillBaseinfo, nRealLev) });
                    }
                default:
                    break;
            }
            return string.Empty;
        }

        /// <summary>
        /// Starts from the cost stored in this row for the slot. When the row's SkillLev is above
        /// the effective level, it finds the row at nRealLev with FindSkillExIdByLev and uses that
        /// row's cost. Example: a level 5 row with nRealLev 3 uses the level 3 row's cost. If that
        /// row is missing, the original cost is kept.
        /// </summary>
        private static int GetSkillRealCost(int nCostIndex, Games.Table.Tab_SkillEx SkillExinfo, Games.Table.Tab_SkillBase SkillBaseinfo, int nRealLev)
        {
            if (null == SkillExinfo) return 0;
            if (null == SkillBaseinfo) return 0;

            SKILLDELANDGAINTYPE nType = (SKILLDELANDGAINTYPE)SkillExinfo.GetDelTypebyIndex(nCostIndex);
            if (SKILLDELANDGAINTYPE.HPTYPE_INVAILID == nType)
            {
                return 0;
            }
            int nCost = SkillExinfo.GetDelNumbyIndex(nCostIndex);

            if (SkillExinfo.SkillLev > nRealLev)
            {
                int skillId = FindSkillExIdByLev(SkillExinfo.SkillBaseId, nRealLev, SkillExinfo.Id);
                Games.Table.Tab_SkillEx realSkillEx = Games.Table.TableManager.GetSkillExByID(skillId, 0);
                if (null != realSkillEx)
                {
                    nCost = realSkillEx.GetDelNumbyIndex(nCostIndex);
                }
            }
            return nCost;
        }

        /// <summary>
        /// HP must stay strictly above zero after paying, while MP and XP may reach exactly zero.
        /// Rate types take a percentage of the maximum. Example: HP 500, MaxHP 1000, rate 50 leaves
        /// 0 and fails, while the same numbers for MP pass. Coin and silver costs are compared with
        /// PlayerDataPool money. Unknown types pass.
        /// </summary>
        protected bool CheckForUseSkillCost(SKILLDELANDGAINTYPE nType, int nCostValue, bool bNotice)
        {
            switch (nType)
            {
                case SKILLDELANDGAINTYPE.HPTYPE_VALUE:
                    {
                        if (HP - nCostValue <= 0)
                        {
                            if (bNotice) Utils.CentreNotice("#{380}", false);
                            return false;
                        }
                    }
                    break;
                case SKILLDELANDGAINTYPE.HPTYPE_RATE:
                    {
                        if ((HP - MaxHP * nCostValue / 100.0f) <= 0)
                        {
                            if (bNotice) Utils.CentreNotice("#{380}", false);
                            return false;
                        }
                    }
                    break;
                case SKILLDELANDGAINTYPE.MPTYPE_VALUE:
                    {
                        if ((MP - nCostValue) < 0)
                        {
                            if (bNotice) Utils.CentreNotice("#{381}", false);
                            return false;
                        }
                    }
                    break;
                case SKILLDELANDGAINTYPE.MPTYPE_RATE:
                    {
                        if (MP - MaxMP * nCostValue / 100.0f < 0)
                        {
                            if (bNotice) Utils.CentreNotice("#{381}", false);
                            return false;
                        }
                    }
                    break;
                case SKILLDELANDGAINTYPE.XPTYPE_VALUE:
                    {
                        if (XP - nCostValue < 0)
                        {
                            if (bNotice) Utils.CentreNotice("#{382}", false);
                            return false;
                        }
                    }
                    break;
                case SKILLDELANDGAINTYPE.XPTYPE_RATE:
                    {
                        if (XP - MaxXP * nCostValue / 100.0f < 0)
                        {
                            if (bNotice) Utils.CentreNotice("#{382}", false);
                            return false;
                        }
                    }
                    break;
                case SKILLDELANDGAINTYPE.COINTYPE:
                    {
                        if (GameManager.PlayerDataPool.GetMoney_GoldCoin() < nCostValue)
                        {
                            if (bNotice) Utils.CentreNotice("#{386}", false);
                            return false;
                        }
                    }
                    break;
                case SKILLDELANDGAINTYPE.SILVERTYPE:
                    if (GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin() < nCostValue)
                    {
                        if (bNotice) Utils.CentreNotice("#{1211}", false);
                        return false;
                    }
                    break;
                default:
                    return true;
            }
            return true;
        }

        /// <summary>
        /// Starts cooldowns when the server confirms a skill use, working through
        /// ObjManager.MainPlayer. These are the timers that SkillCooldownCheck reads. A missing
        /// skill row or missing main player skips the whole update.
        /// </summary>
        public void ProcessRecvUseSkillPacket(ProtobufPacket.GC_RET_USE_SKILL packet)
        {
            Games.Table.Tab_SkillEx activeEx = Games.Table.TableManager.GetSkillExByID(packet.skillId, 0);
            if (null == activeEx) return;

            Games.Table.Tab_SkillBase activeBase = Games.Table.TableManager.GetSkillBaseByID(activeEx.SkillBaseId, 0);
            if (null == activeBase) return;
            if (null == ObjManager.MainPlayer) return;
            int nSkillIndex = ObjManager.MainPlayer.GetSkillIndexById(packet.skillId);
            if (nSkillIndex >= 0 && nSkillIndex < ObjManager.MainPlayer.MainPlayerSkillList.Length)
            {
                // A slot cooldown is started only when it is not already running, so a repeated
                // reply does not restart it. SC_ACTIVE skills never get a slot cooldown from here.
                if (ObjManager.MainPlayer.MainPlayerSkillList[nSkillIndex].CDTime <= 0)
                {
                    Games.Table.Tab_CoolDownTimeInfo coolDownTimeInfo = Games.Table.TableManager.GetCoolDownTimeInfoByID(activeEx.CDTimeId, 0);
                    if (null != coolDownTimeInfo && activeBase.SkillClass != (int)SKILLCLASS.SC_ACTIVE)
                    {
                        // The slot value is copied unscaled from the table, while the fabao and
                        // public timers below are divided by 1000. Example: 1500 becomes 1.5.
                        ObjManager.MainPlayer.MainPlayerSkillList[nSkillIndex].CDTime = coolDownTimeInfo.CDTime;
                    }
                }
            }
            else if ((activeBase.SkillSubClass & 0x20) != 0 && SkillBarCD.CurFaBaoSkillCDTime <= 0)
            {
                Games.Table.Tab_CoolDownTimeInfo coolDownTimeInfo = Games.Table.TableManager.GetCoolDownTimeInfoByID(activeEx.CDTimeId, 0);
                if (null != coolDownTimeInfo)
                {
                    SkillBarCD.CurFaBaoSkillCDTime = (float)coolDownTimeInfo.CDTime / 1000.0f;
                }
            }

            // Every non-base skill also starts the public cooldown from the SKILL_PUBLIC_CD row.
            // The manual-cast gate in SkillCooldownCheck checks this timer.
            if ((activeBase.SkillSubClass & (int)SKILLSUBTYPE.SKILL_BASE) == 0)
            {
                Games.Table.Tab_CoolDownTimeInfo coolDownTimeInfo = Games.Table.TableManager.GetCoolDownTimeInfoByID((int)COOLDOWNTIMETYPE.SKILL_PUBLIC_CD, 0);
                if (null != coolDownTimeInfo)
                {
                    GameManager.PlayerDataPool.SkillPublicCDTime = (float)coolDownTimeInfo.CDTime / 1000.0f;
                }
            }
        }
    }
}
