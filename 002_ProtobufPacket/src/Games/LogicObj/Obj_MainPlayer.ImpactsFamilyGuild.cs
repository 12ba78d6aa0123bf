/*
 * Main-player logic for what happens when a skill ends, for status-effect (impact) queries, PK
 * checks, per-frame hit reactions, and the family and guild request flows. Skill chaining reads
 * the skill tables through TableManager, puts the chosen skill id in m_curUseSkillExId and then
 * calls ActiveCurUseSkill. Family and guild requests are first checked against
 * GameManager.PlayerDataPool; a failed check either shows a centre notice or returns silently, and
 * a passing one sends a CG_ packet. Confirmation dialogs store their target in a field that the OK
 * callback reads and the Cancel callback resets to ulong.MaxValue. List and info requests clear a
 * need-request flag and start a coroutine that sets it back after a delay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Scene;
using Games.LogicObj;
using Games.Mission;
using Games.Chat;

using Module.Log;

namespace Games.LogicObj
{
    ///<summary>
    ///名    称：Obj_MainPlayer
    ///描    述: 主角
    ///</summary>
	public partial class Obj_MainPlayer : Obj_Player
    {
        #region 公共方法

        /// <summary>
        /// Chooses the next skill to cast once a skill has finished; an interrupted skill (bBreak
        /// true) chains nothing. The auto-skill sequence is tried first. If no follow-up has
        /// started yet and the finished skill's SkillSubClass has flag bit 32, the character falls
        /// back to its base skill. If that bit is clear, the finished skill's AutoNextSkillId combo
        /// is tried. Each path checks that SelectTarget is acceptable before casting, except for
        /// the combo case where the next skill lacks flag bit 4.
        /// </summary>
        public void OnSkillFinish(int nFinishSkillId, bool bBreak)
        {
            if (bBreak == false)
            {
                Tab_SkillEx finishSkillTab = TableManager.GetSkillExByID(nFinishSkillId, 0);
                if (finishSkillTab != null)
                {
                    Tab_SkillBase finishSkillBaseData = TableManager.GetSkillBaseByID(finishSkillTab.SkillBaseId, 0);
                    if (finishSkillBaseData != null)
                    {
                        bool bStartNextSkill = false;

                        //自动技能
                        {
                            // Only slot indices 0 to 4 of MainPlayerAutoSkillList are used; -1
                            // means no auto sequence is running.
                            if (m_nUseIndexForAutoSkill >= 0 && m_nUseIndexForAutoSkill < 5)
                            {
                                // FindNexSkillId returns the next SkillEx id in the sequence, or
                                // -1, and writes the new position back into
                                // m_nUseIndexForAutoSkillId through the out parameter.
                                int nNextSkillExId = GameManager.PlayerDataPool.MainPlayerAutoSkillList[m_nUseIndexForAutoSkill].FindNexSkillId(m_nUseIndexForAutoSkillId, out m_nUseIndexForAutoSkillId);
                                bool bRes = false;
                                if (nNextSkillExId != -1)
                                {
                                    m_curUseSkillExId = nNextSkillExId;
                                    bRes = ActiveCurUseSkill(this.SelectTarget, m_nUseIndexForAutoSkill);
                                }

                                // The sequence is cleared if no next id exists or the cast fails,
                                // so the next finished skill does not try this slot again.
                                if (bRes == false)
                                {
                                    m_nUseIndexForAutoSkill = -1;
                                    m_nUseIndexForAutoSkillId = -1;
                                }

                                // Recording whether a cast started makes the two branches below
                                // start a skill only when the auto sequence did not.
                                bStartNextSkill = bRes;
                            }
                        }

						// 是否已经起了一个技能
						if ( bStartNextSkill==false && (finishSkillBaseData.SkillSubClass&32)!=0 )
						{
									// AutoNextSkillId is only checked for not being -1 here. The
									// skill that is actually cast is the base skill returned by
									// GetBaseSkillId, not the combo skill.
									if ( finishSkillTab.AutoNextSkillId!=-1 && SelectTarget!=null )
									{
										int nDefaultBaseSkillExId = this.GetBaseSkillId();
										Tab_SkillEx defaultBaseSkillExData = TableManager.GetSkillExByID(nDefaultBaseSkillExId, 0);
										if ( defaultBaseSkillExData!=null )
										{
											Tab_SkillBase defaultBaseSkillData = TableManager.GetSkillBaseByID(defaultBaseSkillExData.SkillBaseId, 0);
											if ( defaultBaseSkillData!=null )
											{
												if ( IsSkillTargetObjWanted(this.SelectTarget, defaultBaseSkillData, defaultBaseSkillExData) )
												{
													m_curUseSkillExId = nDefaultBaseSkillExId;
													// Slot index -1 marks this cast as not belonging to
													// an auto-skill sequence.
													ActiveCurUseSkill(this.SelectTarget, -1);
												}
											}
										}
									}
						}
						else
						{
                            // 如果有连招技能，则尝试开始连招技能
                            if (finishSkillTab.AutoNextSkillId != -1 && this.SelectTarget != null && bStartNextSkill == false)
                            {
                                // IsStudySkill reports whether the combo skill has been learned
                                // and gives its index in MainPlayerSkillList.
                                int nProposedSkillIndex = -1;
                                if (IsStudySkill(finishSkillTab.AutoNextSkillId, out nProposedSkillIndex) == true)
                                {
                                    if (nProposedSkillIndex >= 0 && nProposedSkillIndex < MainPlayerSkillList.Length)
                                    {
                                        // The learned slot's SkillExId is cast rather than
                                        // AutoNextSkillId itself, so the cast uses the level
                                        // stored in that slot.
                                        int proposedSkillId = MainPlayerSkillList[nProposedSkillIndex].SkillExId;
                                        Tab_SkillEx proposedSkillTable = TableManager.GetSkillExByID(proposedSkillId, 0);
                                        if (proposedSkillTable != null)
                                        {
                                            Tab_SkillBase proposedSkillBaseData = TableManager.GetSkillBaseByID(proposedSkillTable.SkillBaseId, 0);
                                            if (proposedSkillBaseData != null)
                                            {
                                                if (IsSkillTargetObjWanted(this.SelectTarget, proposedSkillBaseData, proposedSkillTable))
                                                {
                                                    m_curUseSkillExId = proposedSkillId;
                                                    ActiveCurUseSkill(this.SelectTarget, -1);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if ((finishSkillBaseData.SkillSubClass & 64) != 0)
                                {
                                    // A combo skill that has not been learned can still chain when
                                    // the finished skill has flag bit 64. It is then cast directly
                                    // by its table id.
                                    Tab_SkillEx procesedSkillTable = TableManager.GetSkillExByID(finishSkillTab.AutoNextSkillId, 0);
                                    if (procesedSkillTable != null)
                                    {
                                        Tab_SkillBase procesedSkillBaseData = TableManager.GetSkillBaseByID(procesedSkillTable.SkillBaseId, 0);
                                        if (procesedSkillBaseData != null)
                                        {
                                            // When the combo skill has flag bit 4, SelectTarget
                                            // must pass IsSkillTargetObjWanted. Without that bit
                                            // the skill is cast with no target check.
                                            if ((procesedSkillBaseData.SkillSubClass & 4) != 0)
                                            {
                                                if (IsSkillTargetObjWanted(this.SelectTarget, procesedSkillBaseData, procesedSkillTable))
                                                {
                                                    m_curUseSkillExId = finishSkillTab.AutoNextSkillId;
                                                    ActiveCurUseSkill(this.SelectTarget, -1);
                                                }
                                            }
                                            else
                                            {
                                                m_curUseSkillExId = finishSkillTab.AutoNextSkillId;
                                                ActiveCurUseSkill(this.SelectTarget, -1);
                                            }
                                        }
                                    }
                                }
                            }
						}
                    }
                }
            }
        }

        //是否有不能移动的Buff
        public bool IsHaveDisableMoveImpact()
        {
            // Returns true at the first impact in ImpactInfoList that has IsDisableMove set. An
            // empty list gives false.
            for (int i = 0; i < ImpactInfoList.Count; i++)
            {
                if (ImpactInfoList[i].IsDisableMove)
                {
                    return true;
                }
            }
            return false;
        }

        //是否有不能使用技能的Buff
        public bool IsHaveDisableSkillImpact()
        {
            // Same linear scan as IsHaveDisableMoveImpact, but it tests IsDisableSkill.
            for (int i = 0; i < ImpactInfoList.Count; i++)
            {
                if (ImpactInfoList[i].IsDisableSkill)
                {
                    return true;
                }
            }
            return false;
        }

        //是否有定身buffer
        public bool IsHaveDingShenImpact()
        {
            // Each ImpactId is looked up in the impact table and tested for flag bit 8 of
            // ImpactSubClass. Impacts that have no table row are skipped.
            for (int i = 0; i < ImpactInfoList.Count; i++)
            {
                Tab_Impact tableData = TableManager.GetImpactByID(ImpactInfoList[i].ImpactId, 0);
                if (tableData != null && (tableData.ImpactSubClass & 8) != 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Negative ids return false without scanning. Otherwise the result is true if any entry in
        /// ImpactInfoList has exactly this ImpactId.
        /// </summary>
        public bool IsHaveImpact(int nImpactId)
        {
            if (nImpactId < 0)
            {
                return false;
            }
            for (int i = 0; i < ImpactInfoList.Count; i++)
            {
                if (ImpactInfoList[i].ImpactId == nImpactId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks run from cheapest to most specific. Both players must be level 30 or higher, the
        /// target must not be the main player, the running scene must allow PK, and the target must
        /// not be a teammate. Only then is IsInPkProtect consulted, and any protection rule it
        /// matches blocks PK.
        /// </summary>
        public bool IsCanPkWithTarget(Obj_Player _checkPlayer)
        {
            if (null == _checkPlayer)
            {
                return false;
            }

            // 30级前的玩家不能PK
            if (_checkPlayer.Level < 30 || this.Level < 30)
            {
                return false;
            }
            if (_checkPlayer.IsMainPlayer())
            {
                return false;
            }
            if (!ActiveSceneLogic.IsCanPK(GameManager.RunningScene))
            {
                return false;
            }
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.IsHaveTeam() && GameManager.PlayerDataPool.IsTeamMem(_checkPlayer.GUID))
            {
                return false;
            }
            if (IsInPkProtect(_checkPlayer))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the current PK protection settings shield the target from this player.
        /// Self and teammates are always protected. The other rules each depend on one bit of
        /// PlayerDataPool.PkProtectMode, and the first rule that matches returns true.
        /// </summary>
        public bool IsInPkProtect(Obj_Player _checkPlayer)
        {
            if (GameManager.PlayerDataPool == null)
            {
                return false;
            }
            if (_checkPlayer == null)
            {
                return false;
            }
            if (_checkPlayer.IsMainPlayer())
            {
                return true;
            }
            if (GameManager.PlayerDataPool.IsHaveTeam() && GameManager.PlayerDataPool.IsTeamMem(_checkPlayer.GUID))
            {
                return true;
            }
            // ulong.MaxValue marks "no guild", so two guildless players never match. For example,
            // with the guild bit set, two players with the same GuildGuid are protected from each
            // other.
            if ((GameManager.PlayerDataPool.PkProtectMode & (int)PKPROTECT.PkProtect_Guild) != 0 && GuildGuid != ulong.MaxValue && GuildGuid == _checkPlayer.GuildGuid)
            {
                return true;
            }
            // Same rule as the guild check, but it uses FamilyGuid and the family protection bit.
            if ((GameManager.PlayerDataPool.PkProtectMode & (int)PKPROTECT.PkProtect_Family) != 0 && FamilyGuid != ulong.MaxValue && FamilyGuid == _checkPlayer.FamilyGuid)
            {
                return true;
            }
            if ((GameManager.PlayerDataPool.PkProtectMode & (int)PKPROTECT.PkProtect_White) != 0 && _checkPlayer.PkState == (int)WantedDef.WHITE)
            {
                return true;
            }
            if ((GameManager.PlayerDataPool.PkProtectMode & (int)PKPROTECT.PkProtect_Other) != 0)
            {
                if (_checkPlayer.PkState == (int)WantedDef.ORANGE || _checkPlayer.PkState == (int)WantedDef.GREEN) 
                {
                    return true;
                }
            }
            // World protection applies only inside the big world, where players from different
            // WorldIds can meet. Players from the same world are protected from each other.
            if (GameManager.IsInBigWorld && (GameManager.PlayerDataPool.PkProtectMode & (int)PKPROTECT.PkProtect_World) != 0)
            {
                // 判断本服务器
                if (_checkPlayer.WorldId == this.WorldId)
                {
                    return true;
                }
            }
            return false;
        }

        #region 法宝
        /// <summary>
        /// Forwards to PlayerDataPool. The bonus skill level comes from the player's FaBao data
        /// held there.
        /// </summary>
        public int GetSkillIncLevByFaBao(int nSkillBaseId)
        {
            return GameManager.PlayerDataPool.GetSkillIncLevByFaBao(nSkillBaseId);
        }

        public int GetFaBaoSkillExId()
        {
            return GameManager.PlayerDataPool.GetFaBaoSkillExId();
        }
        #endregion
        #endregion

        #region 私有方法

        /// <summary>
        /// Finds the SkillEx id for a skill base at a given level. nTempSkillExId is a hint: any
        /// known SkillEx of the same base. The fast path assumes the levels of one base have
        /// consecutive ids. For example, a hint of 1003 at SkillLev 3 gives 1005 when looking for
        /// level 5. That guess is only returned if the table row confirms both the base and the
        /// level. Otherwise every table entry is scanned. The result is -1 when nothing matches.
        /// </summary>
        public static int FindSkillExIdByLev(int nSkillBaseId, int nFindLev, int nTempSkillExId)
        {
            // 优化代码
            if (nTempSkillExId != -1)
            {
                Tab_SkillEx skillExTable = TableManager.GetSkillExByID(nTempSkillExId, 0);
                if (skillExTable != null && skillExTable.SkillBaseId == nSkillBaseId)
                {
                    // The offset can be negative when a lower level is wanted, for example a hint
                    // of 1005 at level 5 and a target of level 2 gives 1002.
                    int nProSkillExId = nTempSkillExId + (nFindLev - skillExTable.SkillLev);
                    Tab_SkillEx proSkillExTable = TableManager.GetSkillExByID(nProSkillExId, 0);
                    if (proSkillExTable != null && proSkillExTable.SkillBaseId == nSkillBaseId && proSkillExTable.SkillLev == nFindLev)
                    {
                        return nProSkillExId;
                    }
                }
            }

            Dictionary<int, List<Tab_SkillEx>> skillExs = TableManager.GetSkillEx();
            foreach (KeyValuePair<int, List<Tab_SkillEx>> pair in skillExs)
            {
                // Only the first row of each id's list is compared.
                if (pair.Value[0] != null && pair.Value[0].SkillBaseId == nSkillBaseId && pair.Value[0].SkillLev == nFindLev)
                {
                    return pair.Value[0].Id;
                }
            }
            return -1;
        }

		/// <summary>
		/// Runs hit reactions for the skill in progress on the client side. Each entry of the
		/// skill's ClientHitInfo row gives a time after the skill began. Once that time has passed,
		/// targets are flagged as hit and SkillHitIndex moves on, so each time fires once.
		/// </summary>
		private void UpdatePlayHit()
		{
            if (IsMainPlayer() == false)
            {
                return;
            }

            if (m_SkillLogic != null && m_SkillLogic.CurSkillExData != null && m_SkillLogic.CurSkillBaseData != null)
            {
                if (m_SkillLogic.IsUsingSkill == true)
                {
                    int nClientHitIndex = m_SkillLogic.CurSkillExData.ClientHitIndex;
                    if (nClientHitIndex != -1)
                    {
						Tab_ClientHitInfo hitInfo = TableManager.GetClientHitInfoByID(nClientHitIndex, 0);
						if(hitInfo != null)
						{                            
							// A hitTime of zero or less stops further hits for this skill, because
							// SkillHitIndex is then never advanced.
							float hitTime = hitInfo.GetHitTimebyIndex(m_SkillLogic.SkillHitIndex);
							if (hitTime>0)
							{
								// For example, if BeginUseSkillTime is 10.0, Time.time is 10.6 and
								// hitTime is 0.5, the interval of 0.6 has passed the hit time and
								// the hit fires this frame.
								float interval = Time.time-m_SkillLogic.BeginUseSkillTime;
								if(interval >= hitTime)
								{
                                    // Skills with flag bit 4 affect only m_SkillLogic.TargetChar.
                                    // Otherwise every living enemy within CurSkillExData.Radius of
                                    // this player is affected.
                                    if ((m_SkillLogic.CurSkillBaseData.SkillSubClass & 4) != 0)
                                    {
                                        if (m_SkillLogic.TargetChar != null)
                                        {
                                            // Each hit character records which object and which
                                            // skill hit it, and is moved to the hit animation
                                            // state.
                                            m_SkillLogic.TargetChar.HitSourObjId = this.ServerID;
                                            m_SkillLogic.TargetChar.HitSourceSkillId = m_SkillLogic.CurSkillExData.Id;
                                            m_SkillLogic.TargetChar.CurObjAnimState = GlobeDefine.OBJ_ANIMSTATE.STATE_HIT;
                                        }
                                    }
                                    else
                                    {
                                        int hitPlayerCount = 0;
                                        foreach (Obj pl in ObjManager.ObjPools.Values)
                                        {
                                            // The check runs before each candidate, so at most
                                            // eleven characters are flagged per hit time.
                                            if (hitPlayerCount > 10)
                                            {
                                                break;
                                            }

                                            if (pl != null)
                                            {
                                                Obj_Char hitPlayer = pl as Obj_Char;
                                                if (hitPlayer == null)
                                                {
                                                    continue;
                                                }
                                                if (hitPlayer.IsDie())
                                                {
                                                    continue;
                                                }
                                                // Characters that Reputation does not treat as
                                                // enemies are never flagged.
                                                if (!Reputation.IsEnemy(hitPlayer))
                                                {
                                                    continue;
                                                }
                                                float fDistance = Vector3.Distance(this.Position, hitPlayer.Position);
                                                if (fDistance > m_SkillLogic.CurSkillExData.Radius)
                                                {
                                                    continue;
                                                }
                                                hitPlayer.HitSourObjId = this.ServerID;
                                                hitPlayer.HitSourceSkillId = m_SkillLogic.CurSkillExData.Id;
                                                hitPlayer.CurObjAnimState = GlobeDefine.OBJ_ANIMSTATE.STATE_HIT;

                                                ++hitPlayerCount;
                                            }
                                        }
                                    }
									++m_SkillLogic.SkillHitIndex;
								}
							}
						}
                    }
                }
            }
		}

        #endregion 私有方法

        #region Family家族

        #region 公共属性
        /// <summary>
        /// Exposes m_bNeedRequestFamilyInfo. JustRequestFamilyInfo clears it, and
        /// ResetFamilyInfoTime sets it back 30 seconds later.
        /// </summary>
        public bool NeedRequestFamilyInfo
        {
            get
            {
                return m_bNeedRequestFamilyInfo;
            }
            set
            {
                m_bNeedRequestFamilyInfo = value;
            }
        }
        /// <summary>
        /// Exposes m_bNeedRequestFamilyList, which is cleared and reset the same way by
        /// JustRequestFamilyList and ResetFamilyListTime.
        /// </summary>
        public bool NeedRequestFamilyList
        {
            get
            {
                return m_bNeedRequestFamilyList;
            }
            set
            {
                m_bNeedRequestFamilyList = value;
            }
        }
        #endregion 公共属性

        #region 公共方法

        #region 修改家族公告
        /// <summary>
        /// Checks the new family notice before sending. It must not be empty, its probable length
        /// must be at most 150, and it must pass the name filter. The first failed check shows its
        /// own centre notice. A player with no family returns silently.
        /// </summary>
        public void ReqChangeFamilyNotice(string message)
        {
            if (message.Length <= 0)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_Family_AnnounceIsNull);
                return;
            }
			
            if (Utils.GetStringProbableLength(message) > 150)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_Family_AnnounceTooLong);
                return;
            }			
			if (ChatFilter.IsStrFilter_Name(message))
				{
					Utils.CentreNotice((int)SystemNotice.SystemNotice_Family_AnnounceIsFilter);     
					return;
				}
			
            if (GameManager.PlayerDataPool.FamilyInfo.FamilyGuid == ulong.MaxValue)
            {
                return;
            }

            CG_FAMILY_REQ_CHANGE_NOTICE_PAK pak = new CG_FAMILY_REQ_CHANGE_NOTICE_PAK();
            if (pak != null)
            {
                pak.data.familyNotice = message;
                // The local FamilyInfo copy takes the new notice when the packet is sent, before
                // any server reply.
                GameManager.PlayerDataPool.FamilyInfo.FamilyNotice = message;
                pak.SendPacket();
            }
        }
        #endregion

        #region 邀请加入家族
        /// <summary>
        /// Sends the invite with no local checks. The server decides whether the invite is allowed.
        /// </summary>
        public void ReqInviteFamily(ulong playerGuid)
        {
            CG_FAMILY_INVITE_PAK pak = new CG_FAMILY_INVITE_PAK();
            if (pak != null)
            {
                pak.data.invitedGuid = playerGuid;
                pak.SendPacket();
            }
        }
        #endregion

        #region 请求获取家族列表
        /// <summary>
        /// Sends the list request with this player's GUID and then starts the 30-second throttle.
        /// </summary>
        public void ReqFamilyList()
        {
            CG_FAMILY_REQ_LIST_PAK pak = new CG_FAMILY_REQ_LIST_PAK();
            pak.data.requester = this.GUID;
            pak.SendPacket();
            JustRequestFamilyList();
        }
        /// <summary>
        /// Clears the list flag and starts a coroutine that sets it back to true. It is public, so
        /// the throttle can also be started without sending a packet.
        /// </summary>
        public void JustRequestFamilyList()
        {
            m_bNeedRequestFamilyList = false;
            StartCoroutine(ResetFamilyListTime());
        }

        IEnumerator ResetFamilyListTime()
        {
            // The flag stays false for the 30-second wait and returns to true when the coroutine
            // resumes.
            yield return new WaitForSeconds(30.0f);
            m_bNeedRequestFamilyList = true;
        }
        
		#endregion
        #region 请求家族基本信息
        /// <summary>
        /// Sends the family info request. When _GameConfig.m_OpenGetInfo is set, the packet also
        /// carries the PlatformHelper request fields and a fixed resData value. The 30-second info
        /// throttle then starts.
        /// </summary>
        public void ReqFamilyInfo()
        {
            CG_FAMILY_REQ_INFO_PAK pak = new CG_FAMILY_REQ_INFO_PAK();
            if (pak != null)
            {
                pak.data.requester = this.GUID;
                if (Games.GlobeDefine.GlobeVar._GameConfig.m_OpenGetInfo)
                {
                    pak.data.reqcount = PlatformHelper.ReqCount();
                    pak.data.reqsource = PlatformHelper.ReqSource();
                    pak.data.reqoption = PlatformHelper.ReqOption();
                    pak.data.reqcontent = PlatformHelper.ReqContent();
                    pak.data.reqtype = PlatformHelper.ReqSubType();
                    int nResTemp = 0;
                    nResTemp = 0x02;
                    pak.data.resData = nResTemp;
                }
                
                pak.SendPacket();
                JustRequestFamilyInfo();
            }
        }
        /// <summary>
        /// Works like JustRequestFamilyList, but for the info flag and its own coroutine.
        /// </summary>
        public void JustRequestFamilyInfo()
        {
            m_bNeedRequestFamilyInfo = false;
            StartCoroutine(ResetFamilyInfoTime());
        }

        IEnumerator ResetFamilyInfoTime()
        {
            yield return new WaitForSeconds(30.0f);
            m_bNeedRequestFamilyInfo = true;
        }
        #endregion

        #region 创建家族
        /// <summary>
        /// Checks that family creation is open, that the name is not empty, that its UI length is
        /// at most 12, that the player is level 50 or higher, and that the player is in a team. The
        /// first failed check shows its own notice. The server assigns the family Guid.
        /// </summary>
        public void ReqCreateFamily(string familyName)
        {
            // 是否开放此功能
            if (!GlobeDefine.GlobeVar._GameConfig.m_bOpenFamily)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_CreateFamily_OpenSys);
                return;
            }

            if (familyName.Length <= 0)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_CreateFamily_FamilyNameIsNull);
                return;
            }

			int nFamilyNameUILen = Utils.GetUIStringProbableLength(familyName);
			if ( nFamilyNameUILen>12 )
			{
				Utils.CentreNotice((int)SystemNotice.SystemNotice_CreateFamily_FamilyNameTooLong);
				return;
			}

            if (this.Level < 50)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_FamilyOrGuild_Level);//单人创家族限制等级50级
                return;
            }

			if ( !GameManager.PlayerDataPool.IsHaveTeam() )
			{
				Utils.CentreNotice((int)SystemNotice.SystemNotice_CreateFamily_FamilyNeedTeam);   // 当前玩家没有队伍，请建立队伍        
				return;
			}

            // 服务器生成一个Guid
            if (familyName.Length > 0)
            {
                CG_FAMILY_CREATE_PAK pak = new CG_FAMILY_CREATE_PAK();
                if (pak != null)
                {
                    pak.data.familyName = familyName;
                    pak.SendPacket();
                }
            }

            // 关闭面板
            GameObject ob = null != FamilyViewLogic.Instance() ? FamilyViewLogic.Instance().gameObject : null;
            // The family panel is closed after the create packet is sent, without waiting for a
            // reply.
            if (((UnityEngine.Object)null != ob))
            {
                FamilyViewLogic.Instance().OnCancel();
            }
        }
        #endregion 创建家族

        #region 离开家族
        /// <summary>
        /// A player with no family returns silently, and the chief is refused with a notice.
        /// Otherwise a confirmation box is opened; the packet is sent only from
        /// MsgBoxLeaveFamilyOK.
        /// </summary>
        public void ReqLeavFamily()
        {
            // 没有家族
            if (GameManager.PlayerDataPool.FamilyInfo.FamilyGuid == ulong.MaxValue)
            {
                return;
            }

            // 是族长不能离开家族
            if (GameManager.PlayerDataPool.IsFamilyChief())
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_FamilyChief_CanNotLevelFamily);
                return;
            }
            // 弹出确认框
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{2280}",GameManager.PlayerDataPool.FamilyInfo.FamilyName),
                        string.Empty, MsgBoxLeaveFamilyOK, null, MessageBoxController.PASSWORD.INVALID);
            
        }

        /// <summary>
        /// Checks family membership again, because family data may have changed while the
        /// confirmation box was open.
        /// </summary>
        private void MsgBoxLeaveFamilyOK()
        {
            // 没有家族
            if (GameManager.PlayerDataPool.FamilyInfo.FamilyGuid == ulong.MaxValue)
            {
                return;
            }
            
            CG_FAMILY_LEAVE_PAK pak = new CG_FAMILY_LEAVE_PAK();
            if (pak != null)
            {
                pak.data.requester = this.GUID;
                pak.SendPacket();
            }
        }
        #endregion 离开家族

        #region 加入家族
        /// <summary>
        /// The default argument ulong.MaxValue means no family is named. The level and
        /// existing-family checks still run first, so a call without a Guid can still show their
        /// notices before it returns.
        /// </summary>
        public void ReqJoinFamily(ulong familyGuid = ulong.MaxValue)
        {
            if (this.Level < 50)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_JoinFamily_Level);
                return;
            }

            if (GameManager.PlayerDataPool.IsHaveFamily())
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_JoinFamily_HaveFamily);
                return;
            }
            
            if (familyGuid == ulong.MaxValue)
            {
                return;
            }
            
            CG_FAMILY_JOIN_PAK pak = new CG_FAMILY_JOIN_PAK();
            if (pak != null)
            {
                pak.data.familyGuid = familyGuid;
                if (this.Level < 50)
                {
                    Utils.CentreNotice((int)SystemNotice.SystemNotice_JoinFamily_Level);
                    return;
                }

                if (familyGuid != ulong.MaxValue)
                {
                    pak.SendPacket();
                }
            }
        }
        #endregion 加入家族

        #region 踢出家族成员
        /// <summary>
        /// Returns silently unless a target is given, the player has a family, and the player's own
        /// entry in FamilyMemberList has the chief job.
        /// </summary>
        public void ReqKickFamilyMember(ulong kickedGuid)
        {
            if (kickedGuid == ulong.MaxValue)
            {
                return;
            }
            // 没有家族
            if (GameManager.PlayerDataPool.FamilyInfo.FamilyGuid == ulong.MaxValue)
            {
                return;
            }

            FamilyMember playerMem = null;
            if (!GameManager.PlayerDataPool.FamilyInfo.FamilyMemberList.TryGetValue(this.GUID, out playerMem))
            {
                return;
            }

            if( playerMem.Job != (int)FamilyMemberDef.FamilyJob.FamilyJob_Chief )
            {
                return;
            }

            CG_FAMILY_KICK_PAK pak = new CG_FAMILY_KICK_PAK();
            if (pak != null)
            {
                pak.data.kicked = kickedGuid;
                pak.SendPacket();
            }
        }
        #endregion 踢出家族成员
        #endregion 公共方法

        #region 公共方法

        /// <summary>
        /// Only a family chief can send this. agree is forwarded as an int in isAgree, and any
        /// other player gets the no-authority notice.
        /// </summary>
        public void ReqApproveFamilyMember(ulong approver, int agree)
        {
            // 没有家族
            if (GameManager.PlayerDataPool.FamilyInfo.FamilyGuid == ulong.MaxValue)
            {
                return;
            }

            // 不是族长
            if (!GameManager.PlayerDataPool.IsFamilyChief())
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_YouNotHaveAuthority);
                return;
            }

            CG_FAMILY_APPROVE_RESERVE_PAK pak = new CG_FAMILY_APPROVE_RESERVE_PAK();
            if (pak != null)
            {
                pak.data.approver = approver;
                pak.data.isAgree = agree;
                pak.SendPacket();
            }
        }
        #endregion 公共方法

        #region 置换族长
        /// <summary>
        /// Runs only when the player is the current chief and the chosen member is in
        /// FamilyMemberList. The member's Guid is stored in m_CacheChangeMasterGuid, and the
        /// confirmation box shows the member's name.
        /// </summary>
        public void ReqChangeFamilyMaster(ulong approver)
        {
            Family famiInfo = GameManager.PlayerDataPool.FamilyInfo;
            if (famiInfo == null)
            {
                return;
            }

            // 没有家族
            if (famiInfo.FamilyGuid == ulong.MaxValue)
            {
                return;
            }

            // 不是族长
            if (famiInfo.FamilyChiefGuid != this.GUID)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_YouNotHaveAuthority);
                return;
            }

            if (approver == ulong.MaxValue)
            {
                return;
            }
            FamilyMember memInfo = null;
            if (!famiInfo.FamilyMemberList.TryGetValue(approver, out memInfo))
            {
                return;
            }


            m_CacheChangeMasterGuid = approver;
            // 确认窗口
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{2390}", memInfo.MemberName),
                            string.Empty, MsgBoxChangeFamilyMasterOK, MsgBoxChangeFamilyMasterCancel, MessageBoxController.PASSWORD.INVALID);
        }

        /// <summary>
        /// Reads the Guid stored by ReqChangeFamilyMaster and checks the family and chief status
        /// again. It then asks for that member's job to become chief and clears the stored Guid
        /// once the packet is sent.
        /// </summary>
        private void MsgBoxChangeFamilyMasterOK()
        {
            if (GameManager.PlayerDataPool.FamilyInfo.FamilyGuid == ulong.MaxValue)
            {
                return;
            }
            if (m_CacheChangeMasterGuid == ulong.MaxValue)
            {
                return;
            }
            // 不是族长
            if (GameManager.PlayerDataPool.FamilyInfo.FamilyChiefGuid != this.GUID)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_YouNotHaveAuthority);
                return;
            }
            CG_FAMILY_JOB_CHANGE_PAK pak = new CG_FAMILY_JOB_CHANGE_PAK();
            if (pak != null)
            {
                pak.data.approver = m_CacheChangeMasterGuid;
                pak.data.jobID = (int)FamilyMemberDef.FamilyJob.FamilyJob_Chief;
                pak.SendPacket();
                m_CacheChangeMasterGuid = ulong.MaxValue;
            }
        }

        /// <summary>
        /// Clears the stored Guid so a later OK callback sends nothing.
        /// </summary>
        private void MsgBoxChangeFamilyMasterCancel()
        {
            m_CacheChangeMasterGuid = ulong.MaxValue;
        }
        #endregion

        #endregion Family家族

        #region 帮会

        #region 公共属性
        /// <summary>
        /// Exposes m_bNeedRequestGuildInfo. JustRequestGuildInfo clears it, and ResetGuildInfoTime
        /// sets it back 5 seconds later.
        /// </summary>
        public bool NeedRequestGuildInfo
        {
            get
            {
                return m_bNeedRequestGuildInfo;
            }
            set
            {
                m_bNeedRequestGuildInfo = value;
            }
        }

        /// <summary>
        /// Exposes m_bNeedRequestGuildList, which is cleared and reset by JustRequestGuildList and
        /// ResetGuildListTime.
        /// </summary>
        public bool NeedRequestGuildList
        {
            get
            {
                return m_bNeedRequestGuildList;
            }
            set
            {
                m_bNeedRequestGuildList = value;
            }
        }

        /// <summary>
        /// Plain accessor for m_bNeedRequestGuildWarInfo. This file only reads and writes the flag
        /// through the accessor.
        /// </summary>
        public bool NeedRequestGuildWarInfo
        {
            get
            {
                return m_bNeedRequestGuildWarInfo;
            }
            set
            {
                m_bNeedRequestGuildWarInfo = value;
            }
        }

        public bool ShowGuildNewReserveFlag
        {
            get
            {
                return m_bShowGuildNewReserveFlag;
            }
            set
            {
                m_bShowGuildNewReserveFlag = value;
            }
        }
        #endregion 公共属性

        #region 公共方法
        // 获取帮会列表
        public void ReqGuildList()
        {
            // Same pattern as ReqFamilyList, but with a 5-second throttle instead of 30.
            CG_GUILD_REQ_LIST_PAK pak = new CG_GUILD_REQ_LIST_PAK();
            pak.data.requester = this.GUID;
            pak.SendPacket();
            JustRequestGuildList();
        }

        public void JustRequestGuildList()
        {
            m_bNeedRequestGuildList = false;
            StartCoroutine(ResetGuildListTime());
        }

        IEnumerator ResetGuildListTime()
        {
            // The guild flags reset after 5 seconds, compared with 30 for the family flags.
            yield return new WaitForSeconds(5.0f);
            m_bNeedRequestGuildList = true;
        }


        public void ReqGuildInfo()
        {
            // Sends the guild info request and starts the 5-second info throttle.
            CG_GUILD_REQ_INFO_PAK pak = new CG_GUILD_REQ_INFO_PAK();
            pak.data.requester = this.GUID;
            pak.SendPacket();
            JustRequestGuildInfo();
        }

        public void JustRequestGuildInfo()
        {
            m_bNeedRequestGuildInfo = false;
            StartCoroutine(ResetGuildInfoTime());
        }

        IEnumerator ResetGuildInfoTime()
        {
            yield return new WaitForSeconds(5.0f);
            m_bNeedRequestGuildInfo = true;
        }

        // 创建帮会
        public void ReqCreateGuild(string guildName, string guildNotice)
        {
            // The checks run in order: name not empty, guilds open, not in the big world, UI name
            // length at most 12, notice not empty, notice probable length at most 150, level at
            // least 10, not already in a guild, enough gold. The first failed check shows its own
            // notice and stops.
            if (guildName.Length <= 0)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_CreateGuild_GuildNameIsNull);
                return;
            }

			if ( !GlobeDefine.GlobeVar._GameConfig.m_bOpenGuild)
			{
				Utils.CentreNotice((int)SystemNotice.SystemNotice_CreateGuild_GuildIsClose);
				return;
			}

            if ( GameManager.IsInBigWorld )
            {
				Utils.CentreNotice((int)SystemNotice.SystemNotice_CreateGuild_InBigWorld);
				return;
            }

            int nGuildNameLen = Utils.GetUIStringProbableLength(guildName);

            if (nGuildNameLen > 12)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_CreateGuild_GuildNameTooLong);
                return;
            }

            if (guildNotice.Length <= 0)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_CreateGuild_GuildNoticeIsNull);
                return;
            }

            if (Utils.GetStringProbableLength(guildNotice) > 150)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_CreateGuild_GuildNoticeTooLong);
                return;
            }

            if (this.Level < 10)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_CreateGuild_NotHaveEnoughLevel);
                return;
            }

            if (GameManager.PlayerDataPool.GuildInfo.GuildGuid != ulong.MaxValue)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_CreateGuild_CanNotCreateGuild);
                return;
            }

            // 金币不够
            if (GameManager.PlayerDataPool.GetMoney_GoldCoin() < 5000)
            {
                // Shows how much gold is missing. For example, holding 3200 gold coins gives 5000
                // - 3200 = 1800 in the message.
                long MoneyLackofCost = 5000 - GameManager.PlayerDataPool.GetMoney_GoldCoin();
                string str = StrDictionary.GetClientDictionaryString("#{622}", MoneyLackofCost);
                // 弹出确认框
                MessageBoxController.OpenOKCancelDynamicBox(
                    str,
                    string.Empty,
					//跳转UI按钮文字相关
					StrDictionary.GetDicByID(625),
					MsgBoxGuildBuyYuanBao,MsgBoxGuildBuyYuanBaoOK,MsgBoxGuildBuyYuanBaoCancel, MessageBoxController.PASSWORD.INVALID);
                return;
            }


            // 服务器生成一个Guid
            if (guildName.Length > 0 && guildNotice.Length > 0)
            {
                CG_GUILD_CREATE_PAK pak = new CG_GUILD_CREATE_PAK();
                if (pak != null)
                {
                    pak.data.guildName = guildName;
                    pak.data.guildNotice = guildNotice;
                    pak.SendPacket();
                }
            }

            // 关闭面板
            GameObject ob = null != GuildListController.Instance() ? GuildListController.Instance().gameObject : null;
            // The create window is closed after the packet is sent, without waiting for the
            // server's reply.
            if (((UnityEngine.Object)null != ob))
            {
                GuildListController.Instance().OnCloseGuildCreateWnd();
            }

        }
		/// <summary>
		/// Passed as the first callback of the dynamic box opened for missing gold. It closes the
		/// guild list UI and opens the limited shop.
		/// </summary>
		public void MsgBoxGuildBuyYuanBao()
		{
            //点击确定后跳转

            UIManager.CloseUI(UIInfo.GuildListRoot);
            ShoppingMallController.ShowLimitShop();      
		}
		/// <summary>
		/// This callback and MsgBoxGuildBuyYuanBaoCancel do the same thing: each closes the guild
		/// create window if the GuildListController instance is present.
		/// </summary>
		public void MsgBoxGuildBuyYuanBaoOK()
		{
			// 关闭面板
			GameObject ob = null != GuildListController.Instance() ? GuildListController.Instance().gameObject : null;
			if (((UnityEngine.Object)null != ob))
			{
                GuildListController.Instance().OnCloseGuildCreateWnd();
			}
		}
		public void MsgBoxGuildBuyYuanBaoCancel()
		{
			// 关闭面板
			GameObject ob = null != GuildListController.Instance() ? GuildListController.Instance().gameObject : null;
			if (((UnityEngine.Object)null != ob))
			{
                GuildListController.Instance().OnCloseGuildCreateWnd();
			}
		}

        // 加入其他玩家的帮会
        public void ReqJoinOtherPlayerGuild(ulong PlayerGuid ,string strPlayerName)
        {
            // Sends a request to join the guild of the given player, identified by Guid and name.
            // The level threshold is c_ChatRoomRequestInfoCoolDown. After sending, the
            // pending-approval notice is shown.
            if (PlayerGuid == ulong.MaxValue)
            {
                return;
            }

            if (this.Level < c_ChatRoomRequestInfoCoolDown)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_JoinGuild_Level);
                return;
            }

            CG_GUILD_JOIN_OTHERPLAYER_PAK pak = new CG_GUILD_JOIN_OTHERPLAYER_PAK();
            if (pak != null)
            {
                pak.data.userGuid = PlayerGuid;
                pak.data.userName = strPlayerName;
                pak.SendPacket();
            }

            Utils.CentreNotice((int)SystemNotice.SystemNotice_PenddingAuthenticate);
        }

        #region 加入帮会
        /// <summary>
        /// Level and existing-guild checks run first. The target Guid is then stored in
        /// m_CacheJoinGuildGuid so MsgBoxReqJoinGuildOK can send it. A guild already in
        /// PreserveGuildList gives the pending notice instead.
        /// </summary>
        public void ReqJoinGuild(ulong guildGuid = ulong.MaxValue)
        {
            if (this.Level < c_ChatRoomRequestInfoCoolDown)
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_JoinGuild_Level);
                return;
            }

            if (GameManager.PlayerDataPool.IsHaveGuild())
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_HaveGuild);
                return;
            }

            // 直接修改
            m_CacheJoinGuildGuid = guildGuid;
            if (m_CacheJoinGuildGuid == ulong.MaxValue)
            {
                return;
            }

            if (GameManager.PlayerDataPool.GuildInfo.PreserveGuildList.Contains(guildGuid))
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_PenddingAuthenticate);
                return;
            }

            // With 5 or more guilds already in PreserveGuildList, a confirmation box appears
            // first. Otherwise the request is sent straight away through the OK callback.
            if (GameManager.PlayerDataPool.GuildInfo.PreserveGuildList.Count >= 5)
            {
                // 确认窗口
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{1148}"),
                                string.Empty, MsgBoxReqJoinGuildOK, MsgBoxReqJoinGuildCancel, MessageBoxController.PASSWORD.INVALID);
            }
            else
            {
                MsgBoxReqJoinGuildOK();
            }
        }
        /// <summary>
        /// Sends the join packet for m_CacheJoinGuildGuid after checking the level again.
        /// </summary>
        private void MsgBoxReqJoinGuildOK()
        {
            CG_GUILD_JOIN_PAK pak = new CG_GUILD_JOIN_PAK();
            if (pak != null)
            {
                pak.data.guildGuid = m_CacheJoinGuildGuid;

                if (this.Level < c_ChatRoomRequestInfoCoolDown)
                {
                    Utils.CentreNotice((int)SystemNotice.SystemNotice_JoinGuild_Level);
                    return;
                }


                if (m_CacheJoinGuildGuid != ulong.MaxValue)
                {
                    pak.SendPacket();
                }
            }
        }

        /// <summary>
        /// Clears the stored Guid so a later OK sends nothing.
        /// </summary>
        private void MsgBoxReqJoinGuildCancel()
        {
            m_CacheJoinGuildGuid = ulong.MaxValue;
        }

        #endregion 加入帮会

        #region 邀请加入帮会
        // 邀请加入帮会
        public void ReqInviteGuild(ulong invitedGuid)
        {
            // ulong.MaxValue marks no player, so nothing is sent. Other invite rules are left to
            // the server.
            if (invitedGuid == ulong.MaxValue)
            {
                return;
            }

            CG_GUILD_INVITE_PAK pak = new CG_GUILD_INVITE_PAK();
            if (pak != null)
            {
                pak.data.invitedGuid = invitedGuid;
                pak.SendPacket();
            }
       
        }
        #endregion 邀请加入帮会

        #region 离开帮会
        /// <summary>
        /// Works like ReqLeavFamily: no guild returns silently, the chief gets a notice, and the
        /// packet is sent only from MsgBoxLeaveGuildOK.
        /// </summary>
        public void ReqLeavGuild()
        {
            // 没有帮会
            if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == ulong.MaxValue)
            {
                return;
            }

            // 是帮主
            if (GameManager.PlayerDataPool.IsGuildChief())
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_CanNotLeveGuild);
                return;
            }

            // 弹出确认框
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{577}"),
                        string.Empty, MsgBoxLeaveGuildOK, null, MessageBoxController.PASSWORD.INVALID);
        }

        /// <summary>
        /// Checks guild membership again before sending, because guild data may have changed while
        /// the box was open.
        /// </summary>
        private void MsgBoxLeaveGuildOK()
        {
            // 没有帮会
            if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == ulong.MaxValue)
            {
                return;
            }

            CG_GUILD_LEAVE_PAK pak = new CG_GUILD_LEAVE_PAK();
            if (pak != null)
            {
                pak.data.requester = this.GUID;
                pak.SendPacket();
            }
        }
        #endregion 离开帮会

        #region 调整帮众
        /// <summary>
        /// Returns silently unless the player is guild chief and the target is a valid member whose
        /// job differs from nJobID. It then passes the request to ReqChangeGuildMemberJob, which
        /// runs its own checks.
        /// </summary>
        public void ReqCommisionGuildMember(ulong approver, int nJobID)
        {

            // 不是帮主
            if (!GameManager.PlayerDataPool.IsGuildChief())
            {
                return;
            }

            if (approver == ulong.MaxValue)
            {
                return;
            }

            GuildMember memInfo;
            if (GameManager.PlayerDataPool.GuildInfo.GuildMemberList.TryGetValue(approver, out memInfo))
            {
                if (memInfo.IsValid() && memInfo.Job != nJobID)
                {
                    ReqChangeGuildMemberJob(approver, nJobID);
                }
            }

        }



        /// <summary>
        /// nJobID must lie in the range from Guild_Job_Chief up to but not including
        /// Guild_Job_MaxJob. The target must be in GuildMemberList, and the player needs Nomination
        /// authority. The target and job are stored in m_approverGuid and m_jobID before the packet
        /// is sent.
        /// </summary>
        public void ReqChangeGuildMemberJob(ulong approver, int nJobID)
        {
            Guild guildInfo = GameManager.PlayerDataPool.GuildInfo;
            // 没有帮会
            if (guildInfo.GuildGuid == ulong.MaxValue)
            {
                return;
            }

            if (approver == ulong.MaxValue)
            {
                return;
            }

            if (nJobID < (int)Guild_Job.Guild_Job_Chief || nJobID >= (int)Guild_Job.Guild_Job_MaxJob)
            {
                return;
            }
            GuildMember memInfo = null;
            if (!GameManager.PlayerDataPool.GuildInfo.GuildMemberList.TryGetValue(approver, out memInfo))
            {
                return;
            }


            // 无权限
            if (!guildInfo.IsHaveAuthority(this.GUID,(int)Guild_Authority.Guild_Authority_Nomination))
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_YouNotHaveAuthority);
                return;
            }

            string jobName = GlobeVar.GetGuildJobName(nJobID);

            m_approverGuid = approver;
            m_jobID = nJobID;

            CG_GUILD_JOB_CHANGE_PAK pak = new CG_GUILD_JOB_CHANGE_PAK();
            if (pak != null)
            {
                pak.data.approver = approver;
                pak.data.jobID = nJobID;
                pak.SendPacket();
            }
        
        }

		/// <summary>
		/// Sends a job change from the stored m_approverGuid and m_jobID. It applies the same
		/// sentinel and range checks as ReqChangeGuildMemberJob.
		/// </summary>
		void MsgBoxChangeGuildMemberJobOK()
        {
            if (m_approverGuid == ulong.MaxValue)
            {
                return;
            }

            if (m_jobID < (int)Guild_Job.Guild_Job_Chief || m_jobID >= (int)Guild_Job.Guild_Job_MaxJob)
            {
                return;
            }

            CG_GUILD_JOB_CHANGE_PAK pak = new CG_GUILD_JOB_CHANGE_PAK();
            if (pak != null)
            {
                pak.data.approver = m_approverGuid;
                pak.data.jobID = m_jobID;
                pak.SendPacket();
            }
        }

        /// <summary>
        /// Resets the stored target to ulong.MaxValue and the job to -1. A job of -1 is below the
        /// valid range, so MsgBoxChangeGuildMemberJobOK stops at its checks.
        /// </summary>
        void MsgBoxChangeGuildMemberJobCancel()
        {
            m_approverGuid = ulong.MaxValue;
            m_jobID = -1;
        }

        #endregion 调整帮众

		#region 帮会	

        /// <summary>
        /// Every failed check returns without a notice. These are an empty or too-long message, no
        /// guild, and missing Bulletins authority. The local GuildNotice is updated once the packet
        /// is sent.
        /// </summary>
        public void ReqChangeGuildNotice(string message)
        {
            if (message.Length <= 0)
            {
                return;
            }

            if (Utils.GetStringProbableLength(message) > 150)
            {
                return;
            }

            // 没有帮会
            if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == ulong.MaxValue)
            {
                return;
            }

            // 无权限
            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(this.GUID,(int)Guild_Authority.Guild_Authority_Bulletins))
            {
                return;
            }

            CG_GUILD_REQ_CHANGE_NOTICE_PAK pak = new CG_GUILD_REQ_CHANGE_NOTICE_PAK();
            if (pak != null)
            {
                pak.data.guildNotice = message;
                pak.SendPacket();
                GameManager.PlayerDataPool.GuildInfo.GuildNotice = message;
            }
        }

        /// <summary>
        /// Same checks and local update as ReqChangeGuildNotice, but for the guild activity notice
        /// field.
        /// </summary>
        public void ReqChangeGuildActivityNotice(string message)
        {
            if (message.Length <= 0)
            {
                return;
            }
            if (Utils.GetStringProbableLength(message) > 150)
            {
                return;
            }

            // 没有帮会
            if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == ulong.MaxValue)
            {
                return;
            }
            // 无权限
            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(this.GUID,(int)Guild_Authority.Guild_Authority_Bulletins))
            {
                return;
            }

            CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE_PAK pak = new CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE_PAK();
            if (pak != null)
            {
                pak.data.guildActivityNotice = message;
                pak.SendPacket();
                GameManager.PlayerDataPool.GuildInfo.GuildActivityNotice = message;
            }
        }

        /// <summary>
        /// Needs Vetting authority in the guild. Without it, the no-authority notice is shown.
        /// agree is forwarded as isAgree.
        /// </summary>
        public void ReqApproveGuildMember(ulong approver, int agree)
        {
            // 没有帮会
            if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == ulong.MaxValue)
            {
                return;
            }

            // 无权限
            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(this.GUID,(int)Guild_Authority.Guild_Authority_Vetting))
            {
                Utils.CentreNotice((int)SystemNotice.SystemNotice_YouNotHaveAuthority);
                return;
            }

            CG_GUILD_APPROVE_RESERVE_PAK pak = new CG_GUILD_APPROVE_RESERVE_PAK();
            if (pak != null)
            {
                pak.data.approver = approver;
                pak.data.isAgree = agree;
                pak.SendPacket();
            }

        }
        #endregion 帮会

        #endregion 公共方法

        #endregion 帮会
    }
}
