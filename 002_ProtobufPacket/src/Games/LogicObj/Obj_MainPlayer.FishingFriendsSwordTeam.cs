/*
 * Drives the main player's client-side requests and server-response handling for gathering and
 * fishing, friends, the blacklist and recent contacts, personal space panels, death and revival,
 * and sword teams. Fishing runs in stages: CheckIsCanFishing stores the target id in
 * m_nCollectObjId and opens the start UI, StartFishing validates that id and shows a progress bar,
 * and the RealFish callback sends the request and clears the id, while BreakCollect resets every
 * collect field. Friend deletion hands its target from ReqDelFriend to MsgBoxReqDelFriendOK
 * through m_ReqDelRelationGuid, either directly or after a confirm box. The incoming DealWith
 * handlers copy packet fields into a new Relation and route it to the player data lists and any
 * open panels. Sword team list and info requests clear a "need request" flag, and a coroutine sets
 * it back after a delay.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Events;
using Games.LogicObj;
using System;
using Games.Table;

namespace Games.LogicObj
{
    public partial class Obj_MainPlayer : Obj_Player
    {        
        /// <summary>
        /// Sends the collect request for the stored target and collect type, then clears the
        /// target; only mining and lumbering also stop the player's animation here, and only when
        /// the player is not mounted.
        /// </summary>
        void RealPickUp()
        {
            // The packet is filled by an object initializer and sent at once, so it carries the
            // target id as it stood before the reset below.
            new CG_ASK_COLLECT_PAK()
            {
                data =
                {
                    objId = m_nCollectObjId,
                    coltype = mCurCollectType
                }
            }.SendPacket();

            // -1 is the "no collect target" value used throughout this file; resetting it stops a
            // later request from reusing the old id.
            m_nCollectObjId = -1;

            // Other collect types, fishing and herbalism included, leave the animation running in
            // this method.
            if (mCurCollectType == (int)Tab_SkillCollect.CollectType.COLLECTYPE_SKILL_MINERALISE ||
                mCurCollectType == (int)Tab_SkillCollect.CollectType.COLLECTYPE_SKILL_LUMBERING)
            {
                if (!IsOnMount())
                {
                    m_AnimLogic.Stop();
                }
            }
        }

        /// <summary>
        /// Does nothing unless IsCollecting is true. Otherwise it closes the progress UI that
        /// matches the collect type, stops the type's sound, and clears the target, flags and
        /// timestamps before stopping the animation.
        /// </summary>
        public void BreakCollect()
        {
            if (IsCollecting)
            {
                // Fishing has its own progress window (FishProgress); every other type uses the
                // shared pick-item progress controller and may have a sound to stop.
                if (mCurCollectType == (int)Tab_SkillCollect.CollectType.COLLECTYPE_SKILL_FISH)
                {
                    if (null != FishProgress.Instance())
                    {
                        FishProgress.Instance().CloseFishProgress();
                    }
                }
                else
                {
                    if (null != PickItemProgressController.Instance())
                    {
                        PickItemProgressController.Instance().CloseProgress();
                    }

                    // Only herbalism and mineralising stop a sound effect here, each by its own
                    // numeric id; lumbering has no sound to stop in this branch.
                    if (null != GameManager.SoundManager)
                    {
                        if (mCurCollectType == (int)Tab_SkillCollect.CollectType.COLLECTYPE_SKILL_HERBALISM)
                        {
                            GameManager.SoundManager.StopSoundEffect(256);
                        }
                        else if (mCurCollectType == (int)Tab_SkillCollect.CollectType.COLLECTYPE_SKILL_MINERALISE)
                        {
                            GameManager.SoundManager.StopSoundEffect(257);
                        }
                    }
                }
                // 倒掉当前正在采集的资源
                m_nCollectObjId = -1;

                IsCollecting = false;
                IsHandFish = false;
                // Zeroing both timestamps turns off the cooldown in StartFishing, whose test needs
                // mLastFishTime > 0, so the next attempt after a break is never throttled.
                mLastCollectTime = 0;
                mLastFishTime = 0;

                // The animation is stopped only when the player is not mounted, the same rule
                // RealPickUp applies.
                if( !IsOnMount() && AnimLogic != null )
                {
                    m_AnimLogic.Stop();
                }
            }
        }

        /// <summary>
        /// Returns without any notice unless three things hold: the fishing skill level is nonzero,
        /// the collect table has a row for fishid, and that row's CollectType is fishing. Only then
        /// is fishid stored as the target for StartFishing and the fishing start UI opened.
        /// </summary>
        public void CheckIsCanFishing(int fishid)
        {         
            int neededskill =(int)Tab_SkillCollect.CollectType.COLLECTYPE_SKILL_FISH;
            // CollectSkills is indexed by the collect type's enum value, so the fishing skill
            // entry is read through the same number that the table row's CollectType is checked
            // against.
            if (GameManager.PlayerDataPool.CollectSkills[neededskill].mLevel==0)
                return;
            //Check whether condition is satisfied
            Tab_Collect tableData = TableManager.GetCollectByID(fishid, 0);
            if (null == tableData)
            {
                return;
            }
            if (neededskill != tableData.CollectType)
            {
                return;
            }
            // The target is stored before the UI opens because StartFishing takes no argument and
            // reads m_nCollectObjId to find the row again.
            m_nCollectObjId = fishid;
            UIManager.ShowUI( UIInfo.FishingStart );                   
        }

        /// <summary>
        /// Checks run in a fixed order. A missing row, too great a distance, too little stamina or
        /// too low a skill level each call BreakCollect. The cooldown and the interaction check
        /// only show a notice and return, leaving any current collect state untouched.
        /// </summary>
        public void StartFishing()
        {
            // Check whether collect is exists
            Tab_Collect tableData = TableManager.GetCollectByID(m_nCollectObjId, 0);
            if (null == tableData)
            {                
                BreakCollect();
                return;
            }

            const float MinCollectCycle = 2.0f;
            // Throttles attempts to one per 2 seconds. For example, with mLastFishTime = 10.0, an
            // attempt at Time.time = 11.5 gives 1.5 < 2 and is rejected, while one at 12.0 gives
            // 2.0, which is not less than 2, so it passes.
            if (mLastFishTime > 0 && Time.time - mLastFishTime < MinCollectCycle)
            {
                //采集太过频繁
                Utils.CentreNotice("#{1632}");
                return;
            }

            //check·距离是否超过了对方的设定
            Vector3 vec = new Vector3(tableData.PosX, gameObject.transform.position.y, tableData.PosZ);
            if (tableData.Radius < Vector3.Distance(vec, gameObject.transform.position))
            {
                //"#{1164}"距离太远或者方向不对
                Utils.CentreNotice("#{1164}");
                BreakCollect();
                return;
            }

            // The player's current stamina must be at least the row's CostTimes value.
            if (GameManager.PlayerDataPool.CurStamina < tableData.CostTimes)
            {
                //提示用户体力不足了
                Utils.CentreNotice("#{1176}");
                BreakCollect();
                return;
            }

            // The type is set before the level check because that check indexes CollectSkills with
            // mCurCollectType, and BreakCollect and RealFish later read the same field.
            mCurCollectType = (int)Tab_SkillCollect.CollectType.COLLECTYPE_SKILL_FISH;
            if (GameManager.PlayerDataPool.CollectSkills[mCurCollectType].mLevel < tableData.Level)
            {
                
                Utils.CentreNotice("#{1179}");
                BreakCollect();
                return;
            }

            // An ongoing interaction blocks fishing with a notice only; the collect state is not
            // reset.
            if (IsInteracting())
            {
                Utils.CentreNotice("#{5278}");
                return;
            }

            // 开始采集物资
            IsCollecting = true;
            IsHandFish = false;
            // This timestamp feeds the 2-second cooldown check above on the next call.
            mLastFishTime = Time.time;

            if (!IsOnMount() && AnimLogic != null)
            {
                // Animation 142 is played only when the player is not mounted and an AnimLogic
                // exists.
                AnimLogic.Play(142);
            }

            // Any auto combat is switched off through the function button controller, when that
            // controller exists, before the progress bar starts.
            if (GameManager.PlayerDataPool.IsOpenAutoCombat && FunctionButtonController.Instance() != null)
            {
                FunctionButtonController.Instance().OnClickStopAutoFight();
            }

            // RealFish is passed as the callback, so the fishing request is sent from FishProgress
            // rather than from this method.
            FishProgress.Show(10.0f, RealFish);
        }

        /// <summary>
        /// Plays sound 258, then sends the fishing request with the stored target id and a manual
        /// flag encoded as 1 or 0 from IsHandFish. It clears the target and the manual flag
        /// afterwards but leaves IsCollecting as it is.
        /// </summary>
        void RealFish()
        {
            if (null != GameManager.SoundManager)
            {
                GameManager.SoundManager.PlaySoundEffect(258);
            }
            new CG_ASK_FISHING_PAK()
            {
                data =
                {
                    isManual   = IsHandFish ? 1 : 0,
                    collectId = m_nCollectObjId
                }
            }.SendPacket();

            // 倒掉当前正在采集的资源
            m_nCollectObjId = -1;

            IsHandFish = false;
        }

        /// <summary>
        /// Returns the team member count that ShowSpacePanelOutSide stored before opening the
        /// social root.
        /// </summary>
        public int GetoutsideShowSpacePanelTeamNum()
        {
            return m_outsideShowSpacePanelTeamNum;
        }

        /// <summary>
        /// Returns the team-leader flag that ShowSpacePanelOutSide stored alongside the team count.
        /// </summary>
        public bool GetoutsideShowSpacePanelIsTeamLeader()
        {
            return m_outsideShowSpacePanelIsTeamLeader;
        }

        // 请求删除好友（无对话框）
        void MsgBoxReqDelFriendOK()
        {
            // m_ReqDelRelationGuid is set by ReqDelFriend; ulong.MaxValue means no pending
            // deletion target.
            if (m_ReqDelRelationGuid == ulong.MaxValue)
            {
                return;
            }

            // The friend entry is checked again because a confirm box may have been open while the
            // friend list changed.
            if (!GameManager.PlayerDataPool.FriendList.RelationDataList.ContainsKey(m_ReqDelRelationGuid))
            {
                return;
            }
 
            Relation relation = GameManager.PlayerDataPool.FriendList.RelationDataList[m_ReqDelRelationGuid];
            //设置删除时间
            if(null != relation)
            {
                // Sets the local deletion timer on the stored relation before the delete request
                // goes out.
                relation.DelfriendTime = 259200;
            }
            
            // delType 0 asks for deletion; ReqCancleDelFriend sends the same packet type with
            // delType 1.
            new CG_DELFRIEND_PAK()
            {
                data =
                {
                    guid = m_ReqDelRelationGuid,
                    delType = 0
                }
            }.SendPacket();

            // The player is also dropped from recent contacts, but only if the recent contact list
            // exists and holds them.
            if (GameManager.PlayerDataPool.RecentContactList != null && GameManager.PlayerDataPool.RecentContactList.IsExist(m_ReqDelRelationGuid))
            {
                ReqDelRecentContact(m_ReqDelRelationGuid);
            }

            //当双方好友亲密度值超过800的时候显示删除对话框
            if(GameManager.PlayerDataPool.FriendList.RelationDataList[m_ReqDelRelationGuid].RelationPoint >= 800 )
            {
                // The 800 relation point threshold here is the same one ReqDelFriend uses to
                // decide on a confirm box; panels are then refreshed with a result code of -1.
                MessageBoxController.OpenOKBox(StrDictionary.GetClientDictionaryString("#{236}"), null);
                DoChangeInfosInPanels(relation, -1);
            }
                  
        }

        /// <summary>
        /// 主动添加好友
        /// </summary>
        /// <param name="guid">添加好友的guid</param>
		public void ReqAddFriend( ulong guid, AddFrienType addtype = AddFrienType.RETTYPE_TRYADD, int guardCode = 0, string addfrdMsg = "")
        {
            // ulong.MaxValue stands for no player and is rejected, as in the other request methods
            // here.
            if (guid == ulong.MaxValue)
            {
                return;
            }

            // A player cannot add themselves; the check is skipped when MainPlayer is null.
            if (ObjManager.MainPlayer != null && guid == ObjManager.MainPlayer.GUID)
            {
                return;
            }

            // The friend list holds at most 99 entries: with 99 already present the request is
            // refused locally and never reaches the server.
            if (GameManager.PlayerDataPool.FriendList.GetRelationNum() >= 99)
            {
                 
                Utils.CentreNotice(229); // 当前好友数量达到上限，无法添加新好友
                return;
            }

            // An existing friend gets a notice instead of a duplicate request.
            if (GameManager.PlayerDataPool.FriendList.IsExist(guid))
            {
                Utils.CentreNotice(107); // "该玩家已经是您的好友了"
                return;
            }

			// Every argument goes into the packet unchanged; the enum is sent as its int value and
			// guardCode travels as checkSignCode.
			CG_ADDFRIEND_PAK packet = new CG_ADDFRIEND_PAK();
			if (packet != null)
			{
				
				packet.data.guid = guid;
				packet.data.realAddFrienType = (int)addtype;
				packet.data.checkSignCode = guardCode;
				packet.data.addfriendmsg = addfrdMsg;

				packet.SendPacket();
			}
        }

        /// <summary>
        /// Opens the message edit panel and passes guid as the load parameter, which
        /// OnAddFrdMsgEditPanelLoaded receives once loading finishes.
        /// </summary>
        public void PopEditAddFriendMsgLogic(ulong guid, AddFrienType addtype = AddFrienType.RETTYPE_TRYADD)
        {
            UIManager.ShowUI(UIInfo.AddFrdMsgEidtPanel, OnAddFrdMsgEditPanelLoaded, guid);
        }

        /// <summary>
        /// Runs as the UI load callback; on failure nothing happens.
        /// </summary>
        public void OnAddFrdMsgEditPanelLoaded(bool bSuccess, object param)
        {
            if (bSuccess)
            {
                // param must be the boxed ulong passed by PopEditAddFriendMsgLogic, because it is
                // unboxed straight to ulong.
                ulong playerGuid = (ulong)param;
                if (AddFriendMsgEditLogic.Instance() != null)
                {
                     AddFriendMsgEditLogic.Instance().ShowEditPanel(playerGuid);
                }
            }
        }

        /// <summary>
        /// Deletion is refused for an unknown guid, for one's own master while the player's Level
        /// is below 70, and for one's own apprentice at any level. Otherwise the guid is stored for
        /// MsgBoxReqDelFriendOK, which runs straight away or after confirmation depending on
        /// relation points.
        /// </summary>
        public void ReqDelFriend(ulong guid)
        {
            if (guid == ulong.MaxValue)
            {
                return;
            }

            if (!GameManager.PlayerDataPool.FriendList.RelationDataList.ContainsKey(guid))
            {
                return;
            }

            // With Level 69 and the target as master, deletion is refused with a notice; at Level
            // 70 this check passes.
            if (MasterData.IsMyMaster(guid) && Level < 70)
            {
                Utils.CentreNotice("#{4831}");
                return;
            }

            // The apprentice case has no level exception, so it always stops here.
            if (MasterData.IsMyApprentice(guid))
            {
                Utils.CentreNotice("#{4832}");
                return;
            }

            // The guid must be stored before either branch, because MsgBoxReqDelFriendOK takes no
            // argument and reads this field.
            m_ReqDelRelationGuid = guid;
            // A RelationPoint of 800 or more asks for confirmation, with MsgBoxReqDelFriendOK as
            // the OK handler; at 799 the deletion goes ahead with no dialog.
            if (GameManager.PlayerDataPool.FriendList.RelationDataList[guid].RelationPoint >= 800)
            {
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{235}"), string.Empty, MsgBoxReqDelFriendOK);
            }
            else
            {
                MsgBoxReqDelFriendOK();
            }
        }

        /// <summary>
        /// Sends a snapshot of the relation's display fields so the server can add the player to
        /// the blacklist, after rejecting a null relation, a MaxValue guid or a full list.
        /// </summary>
        public void ReqAddBlack(Relation relationinfo)
        {
            if (relationinfo == null)
            {
                return;
            }

            if (relationinfo.Guid == ulong.MaxValue)
            {
                return;
            }

            // The blacklist is capped at 30 entries: with 30 present the request is refused
            // locally.
            if (GameManager.PlayerDataPool.BlackList.GetRelationNum() >= 30)
            {
                //黑名单数量达到上限，无法加入黑名单
                Utils.CentreNotice("#{5228}");
                return;
            }

            // TimeInfo is Unity's Time.time (seconds since the game started) truncated to uint,
            // not a value taken from the relation.
            new CG_ADDBLACKLIST_PAK()
            {
                data =
                {
                    guid = relationinfo.Guid,
                    Name = relationinfo.Name,
                    Prof = relationinfo.Profession,
                    Combat = relationinfo.CombatNum,
                    State = relationinfo.State,
                    TimeInfo = (uint)Time.time,
                    PlayerSex = relationinfo.FriendSex,
                    LittleHeadPicName = relationinfo.PersonalLHPUrl,
                    Viplevel = relationinfo.VipLevel
                }
            }.SendPacket();
        }

        /// <summary>
        /// Sends a blacklist removal for guid; only ulong.MaxValue is filtered out locally.
        /// </summary>
        public void ReqDelBlack(ulong guid)
        {
            if (guid == ulong.MaxValue)
            {
                return;
            }

            new CG_DELBLACKLIST_PAK()
            {
                data =
                {
                    guid = guid
                }
            }.SendPacket();

        }

        /// <summary>
        /// Sends the recent-contact removal; MsgBoxReqDelFriendOK also calls this when a deleted
        /// friend is in recent contacts.
        /// </summary>
        public void ReqDelRecentContact(ulong guid)
        {
            if (guid == ulong.MaxValue)
            {
                return;
            }
            // 删除最近联系人(无对话框)
            new CG_DELRECENTCONTACTLIST_PAK()
            {
                data =
                {
                    Guid = guid
                }
            }.SendPacket();
        }


        /// <summary>
        /// Sends a request to add guid to recent contacts; the list changes only when the server
        /// answers, which DealWithAddRecentContact handles.
        /// </summary>
        public void ReqAddRecentContact(ulong guid )
        {
            if (guid == ulong.MaxValue)
            {
                return;
            }

            new CG_ADDRECENTCONTACTLIST_PAK()
            {
                data =
                {
                    guid = guid
                }
            }.SendPacket();
        }

        // 处理主角添加好友请求
		public void DealWithAddFriend( ProtobufPacket.GC_ADDFRIEND packet )
        {
            // A fresh Relation is filled field by field from the packet; RelationPoint is cast
            // from the packet's signed value to uint.
            Relation relationinfo = new Relation();

			relationinfo.Guid               = packet.guid;
            relationinfo.Level              = packet.Level;
            relationinfo.Name               = packet.Name;
            relationinfo.Profession         = packet.Prof;
            relationinfo.CombatNum          = packet.Combat;
            relationinfo.State              = packet.State;
            relationinfo.TimeInfo           = packet.TimeInfo;
            relationinfo.RelationPoint      = (uint)packet.RelationPoint;
            relationinfo.PernalSign         = packet.TextSign;
            relationinfo.PersonalLHPUrl     = packet.LittleHeadPicName;
            relationinfo.LargePersonalHPUrl = packet.LargeHeadPicName;
            relationinfo.VoiceSignUrl       = packet.VoiceSignName;
            relationinfo.FriendBirthday     = packet.Birthday;
            relationinfo.FriendSex          = packet.Sex;
            relationinfo.FriendLocation     = packet.PersonalLocation;
            relationinfo.VipLevel           = packet.Viplevel;
            relationinfo.DelfriendTime      = packet.DelFriendTime;
            relationinfo.m_AvatarInfo.BodyId = packet.BodyId;
            relationinfo.m_AvatarInfo.FaceId = packet.FaceId;
            relationinfo.m_AvatarInfo.HairId = packet.HairId;
            relationinfo.m_AvatarInfo.WeaponId = packet.WeaponId;
            relationinfo.m_AvatarInfo.TalismanId = packet.TalismanId;
            relationinfo.m_AvatarInfo.PlayerSex = packet.PlayerSex;
            relationinfo.m_AvatarInfo.WeaponRefineVisual = packet.WeaponRefineVisual;
            relationinfo.MediumPersonalHPUrl = packet.MediumHeadPicName;
            relationinfo.LoverName = packet.loverName;
            relationinfo.LoverGuid = packet.loverGuid;
            relationinfo.MasterMissionCount = packet.MasterMissionCount;
            relationinfo.GuildName = packet.guildname;

            // addType picks the outcome. TRYADD stores a pending application, ADDFRIENDANDGETAWARD
            // and AUTOADDFRIEND add the friend locally, and the two remaining known types only
            // show a notice; unknown values are ignored.
            switch (packet.addType)
            {
                case (int)AddFrienType.RETTYPE_TRYADD:
                    {
                        string addfrdmsg = string.Empty;
                        // addfriendmsg is an optional protobuf field, so it is read only when
                        // has_addfriendmsg is set; otherwise the message stays empty.
                        if (packet.has_addfriendmsg)
                        {
                            addfrdmsg = packet.addfriendmsg;
                        }
                        // The pending application keeps the packet's checkSignCode, which
                        // ReqAddFriend can later send back as guardCode.
                        ApplyAddFriendMsgManager.AddApplyInfo(relationinfo, packet.checkSignCode, addfrdmsg);
                    }
                    break;
                case (int)AddFrienType.RETTYPE_ADDFRIENDANDGETAWARD:
                    {
                        //检查当前角色好友数量是否超过最大允许范围(对端好友数量上限时不自动通过请求玩家的好友请求)
                        if (true == GameManager.PlayerDataPool.FriendList.AddRelation(relationinfo, false))
                        {
                            bool NeedUpdateRelationList = false;
                            //如果社会系统已经打开
                            if (RelationController.Instance() != null)
                            {
                                NeedUpdateRelationList = RelationController.Instance().NeedToUpdateRelationList();
                            }
                            else
                            {
                                NeedUpdateRelationList = true;
                            }

                            //add new friend red piont
                            GameManager.PlayerDataPool.MarkNewFriendRedPiont = true;
                            // Once the friend is added, any pending application from the same guid
                            // is removed so it is not offered again.
                            ApplyAddFriendMsgManager.RemoveApplyInfo(relationinfo.Guid);
                            Utils.CentreNotice("#{231}");
                        }
                    }
                    break;
                case (int)AddFrienType.RETTYPE_NESSOWEROVERLOAD:
                    {
                        // The notice text is formatted with the other player's name.
                        Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{232}", relationinfo.Name));
                    }
                    break;
                case (int)AddFrienType.RETTYPE_TARGETOPTHANDLED:
                    {
                        Utils.CentreNotice("#{230}");                       
                    }
                    break;
                // Unlike the award case, this path leaves pending applications untouched and sends
                // the first greeting message to the new friend.
                case (int)AddFrienType.RETTYPE_AUTOADDFRIEND:
                    {
                        // 添加到好友列表
                        if (true == GameManager.PlayerDataPool.FriendList.AddRelation(relationinfo, false))
                        {
                            bool NeedUpdateRelationList = false;
                            //如果社会系统已经打开
                            if (RelationController.Instance() != null)
                            {
                                NeedUpdateRelationList = RelationController.Instance().NeedToUpdateRelationList();
                            }
                            else
                            {
                                NeedUpdateRelationList = true;
                            }
                            //add new friend red piont
                            GameManager.PlayerDataPool.MarkNewFriendRedPiont = true;
                            //与好友互发一次消息
                            FirstAddFriendSendMessage(relationinfo.Guid);

                            Utils.CentreNotice("#{231}");
                        }
                    }
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Builds a Relation from the packet and adds it to recent contacts with the second
        /// argument true, where the friend paths pass false. The relation controller is told to
        /// refresh only when it exists and its social chat window is open.
        /// </summary>
        public void DealWithAddRecentContact(ProtobufPacket.GC_ADDRECENTCONTACTLIST packet)
        {
            Relation relationinfo = new Relation();

            relationinfo.Guid               = packet.guid;
            relationinfo.Level              = packet.Level;
            relationinfo.Name               = packet.Name;
            relationinfo.Profession         = packet.Prof;
            relationinfo.CombatNum          = packet.Combat;
            relationinfo.State              = packet.State;
            relationinfo.TimeInfo           = packet.TimeInfo;
            relationinfo.RelationPoint      = (uint)packet.RelationPoint;
            relationinfo.PernalSign         = packet.TextSign;
            relationinfo.PersonalLHPUrl     = packet.LittleHeadPicName;
            relationinfo.MediumPersonalHPUrl = packet.MediumHeadPicName;
            relationinfo.LargePersonalHPUrl = packet.LargeHeadPicName;
            relationinfo.VoiceSignUrl       = packet.VoiceSignName;
            relationinfo.FriendBirthday     = packet.Birthday;
            relationinfo.FriendSex          = packet.Sex;
            relationinfo.FriendLocation     = packet.PersonalLocation;
            relationinfo.VipLevel           = packet.Viplevel;
            relationinfo.DelfriendTime      = packet.DelFriendTime;
            relationinfo.m_AvatarInfo.BodyId = packet.BodyId;
            relationinfo.m_AvatarInfo.FaceId = packet.FaceId;
            relationinfo.m_AvatarInfo.WeaponId = packet.WeaponId;
            relationinfo.m_AvatarInfo.TalismanId = packet.TalismanId;
            relationinfo.m_AvatarInfo.PlayerSex = packet.PlayerSex;
            relationinfo.m_AvatarInfo.WeaponRefineVisual = packet.WeaponRefineVisual;
            relationinfo.m_AvatarInfo.HairId = packet.HairId;

			relationinfo.LoverName = packet.loverName;
			relationinfo.LoverGuid = packet.loverGuid;
            //检查当前角色好友数量是否超过最大允许范围
            if (true == GameManager.PlayerDataPool.RecentContactList.AddRelation(relationinfo, true))
            {
                if (RelationController.Instance() != null)
                {
                    if (RelationController.Instance().IsChatWndOpenedInSocial())
                    {
                        RelationController.Instance().NeedToUpdateRecentContactList();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the relation's profile fields to be saved. RelationPoint is cast back to int,
        /// mirroring the uint cast on receipt; the avatar, lover and mission fields are not sent.
        /// </summary>
        public void ReqSavePersonalSpaceInfo(Relation relationinfo)
        {
            if (relationinfo == null)
            {
                return;
            }

            new CG_SAVE_PERSONALSPACEINFO_PAK()
            {
                data =
                {
                    guid                = relationinfo.Guid,
                    Level               = relationinfo.Level,
                    Name                = relationinfo.Name,
                    Prof                = relationinfo.Profession,
                    Combat              = relationinfo.CombatNum,
                    State               = relationinfo.State,
                    TimeInfo            = relationinfo.TimeInfo,
                    RelationPoint       = (int)relationinfo.RelationPoint,
                    TextSign            = relationinfo.PernalSign,
                    LittleHeadPicName   = relationinfo.PersonalLHPUrl, 
                    MediumHeadPicName   = relationinfo.MediumPersonalHPUrl,
                    LargeHeadPicName    = relationinfo.LargePersonalHPUrl,
                    VoiceSignName       = relationinfo.VoiceSignUrl,
                    Birthday            = relationinfo.FriendBirthday,
                    Sex                 = relationinfo.FriendSex,
                    PersonalLocation    = relationinfo.FriendLocation,
                    Viplevel            = relationinfo.VipLevel
                }
            }.SendPacket();
        }

        /// <summary>
        /// Cancels a pending friend deletion: it sends delType 1, clears DelfriendTime locally,
        /// sends the friend a filtered chat message built from a dictionary string, and refreshes
        /// panels.
        /// </summary>
        public void ReqCancleDelFriend(ulong guid)
        {
			CG_DELFRIEND_PAK packet = new CG_DELFRIEND_PAK();
			if (packet != null)
			{
				packet.data = new ProtobufPacket.CG_DELFRIEND()
				{
					guid = guid,
					delType = 1
				};

				packet.SendPacket();
			}
			

			// The relation is read with the dictionary indexer, so guid must already be a key in
			// RelationDataList.
			Relation relation = GameManager.PlayerDataPool.FriendList.RelationDataList[guid];
            if (relation == null)
				return;
			// Zero restores the deletion timer that MsgBoxReqDelFriendOK set when the deletion was
			// requested.
			relation.DelfriendTime = 0;
			string clientDicStr = StrDictionary.GetClientDictionaryString("#{4620}");

			// The chat text goes through ChatFilter.StrFilter_Chat before sending, as in
			// FirstAddFriendSendMessage.
			ProtobufPacket.CG_CHAT_PERSONAL TempPacket = new ProtobufPacket.CG_CHAT_PERSONAL()
			{
				Content = ChatFilter.StrFilter_Chat(clientDicStr),
				ReciverGuid = guid
			};

			CG_CHAT_PERSONAL_PAK chatPacket = new CG_CHAT_PERSONAL_PAK();
			chatPacket.data = TempPacket;
			chatPacket.SendPacket();

            DoChangeInfosInPanels(relation, -1);
        }

        /// <summary>
        /// Requests the target's personal space info; the reply comes back through
        /// DealWithOtherPersonalSpaceInfo.
        /// </summary>
        public void ReqPlayerPersonalSpaceInfo(ulong guid)
        {
            new CG_ASK_PLAYER_PERSONALSPACEINFO_PAK()
            {
                data =
                {
                    targetGuid = guid
                }
            }.SendPacket();
        }

        /// <summary>
        /// Sends the new text signature as given, with no local length or content check.
        /// </summary>
        public void ReqSaveTextSign(string value)
        {
            new CG_SAVE_PLAYER_PERSONALTEXTSIGN_PAK()
            {
                data =
                {
                    newTextSign = value
                }
            }.SendPacket();
        }

        // 在处理查询目标友好度或者请求查看他人个人形象面板的业务函数中处理返回值相关的逻辑
        void DoChangeInfosInPanels(Relation curInfo, int ret, int teamNum = -1, bool isTeamLeader = false)
        {
            // A null relation is ignored; the later deletion and cancellation calls pass the
            // stored relation here.
            if (curInfo == null)
            {
                return;
            }

            // Friend membership is checked once, before the switch, and both cases rely on it.
            bool bCurFriendIsValid = GameManager.PlayerDataPool.FriendList.IsExist(curInfo.Guid);
            switch (ret)
            {
                // For a non-friend result, the stored entry is updated only if the player is still
                // listed as a friend. The panel then opens through RelationController when it
                // exists, or through the social root otherwise.
                case (int)PersonalSpaceInfoRetType.RETTYPE_TARGETPLAYERNOTFRIENDINFO:                    
                    // 更新个人友好度信息
                    if (bCurFriendIsValid)
                    {
                        GameManager.PlayerDataPool.FriendList.UpdateRelation(curInfo, false);
                    }
                    if (RelationController.Instance() != null)
                    {
                        RelationController.Instance().DealOtherPersonalSpacePanel(curInfo, teamNum, isTeamLeader);
                    }
                    else
                    {
                        ShowSpacePanelOutSide(curInfo, teamNum, isTeamLeader);
                    }
                    break;

                // The friend result needs current membership: the stored entry is updated and that
                // stored entry, not curInfo, goes to the relation controller. Without membership
                // only a notice is shown.
                case (int)PersonalSpaceInfoRetType.RETTYPE_TARGETPLAYERISFRIENDINFO:
                    // 更新个人友好度信息
                    if (bCurFriendIsValid)
                    {
                        GameManager.PlayerDataPool.FriendList.UpdateRelation(curInfo, false);

                        if (RelationController.Instance() != null)
                        {
                            RelationController.Instance().DealOtherPersonalSpacePanel(GameManager.PlayerDataPool.FriendList.RelationDataList[curInfo.Guid], teamNum, isTeamLeader);
                        }
                        else
                        {
                            // Without a RelationController, curInfo itself is shown through the
                            // social root route.
                            ShowSpacePanelOutSide(curInfo, teamNum, isTeamLeader);
                        }
                    }
                    else
                    {
                        Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1165}"));
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a Relation from the server's personal space reply and passes it to
        /// DoChangeInfosInPanels with the reply's result code and team info.
        /// </summary>
        public void DealWithOtherPersonalSpaceInfo(ProtobufPacket.GC_PLAYER_PERSONALSPACEINFO_RET packet)
        {
            Relation relationinfo = new Relation();
            relationinfo.Guid                       = packet.guid;
            relationinfo.Level                      = packet.Level;
            relationinfo.Name                       = packet.Name;
            relationinfo.Profession                 = packet.Prof;
            relationinfo.CombatNum                  = packet.Combat;
            relationinfo.State                      = packet.State;
            relationinfo.TimeInfo                   = packet.TimeInfo;
            relationinfo.RelationPoint              = (uint)packet.RelationPoint;
            relationinfo.PernalSign                 = packet.TextSign;
            relationinfo.PersonalLHPUrl             = packet.LittleHeadPicName;
            relationinfo.MediumPersonalHPUrl        = packet.MediumHeadPicName;
            relationinfo.LargePersonalHPUrl         = packet.LargeHeadPicName;
            relationinfo.VoiceSignUrl               = packet.VoiceSignName;
            relationinfo.FriendBirthday             = packet.Birthday;
            relationinfo.FriendSex                  = packet.Sex;
            relationinfo.FriendLocation             = packet.PersonalLocation;
            relationinfo.VipLevel                   = packet.Viplevel;
            relationinfo.DelfriendTime              = packet.DelFriendTime;
            relationinfo.m_AvatarInfo.BodyId        = packet.BodyId;
            relationinfo.m_AvatarInfo.FaceId        = packet.FaceId;
            relationinfo.m_AvatarInfo.WeaponId      = packet.WeaponId;
            relationinfo.m_AvatarInfo.TalismanId    = packet.TalismanId;
            relationinfo.m_AvatarInfo.PlayerSex     = packet.PlayerSex;
            relationinfo.m_AvatarInfo.WeaponRefineVisual    = packet.WeaponRefineVisual;
            relationinfo.m_AvatarInfo.HairId                = packet.HairId;
            //NumberPointValueRewards
            for (int i = 0; (i < packet.rewardstatus.Count) && (i < relationinfo.RelationPointRewards.Length); ++i)
            {
                relationinfo.RelationPointRewards[i] = (packet.rewardstatus[i] > 0) ? true : false;
            }

			relationinfo.LoverName		= packet.loverName;
			relationinfo.LoverGuid		= packet.loverGuid;

            relationinfo.MasterMissionCount = packet.missionCount;

            // IsTeamLeader arrives as an int, and only 1 counts as leader.
            DoChangeInfosInPanels(relationinfo, packet.returnRet, packet.TeamMemberNum, packet.IsTeamLeader == 1 ? true : false);
        }

        // 第一次加好友
        public void FirstAddFriendSendMessage(ulong palyerGuid)
        {
            // The dictionary string gets a literal suffix before filtering; the message goes
            // straight to the new friend as a personal chat.
            string clientDicStr = StrDictionary.GetClientDictionaryString("#{1956}") + "&bs1";

            new CG_CHAT_PERSONAL_PAK()
            {
                data =
                {
                    Content = ChatFilter.StrFilter_Chat(clientDicStr),
                    ReciverGuid = palyerGuid
                }
            }.SendPacket();
        }

        /// <summary>
        /// updatesocialtype picks which list to refresh from the packet. A friend update also
        /// refreshes the relation, team invite and both master tab panels that exist; a recent
        /// contact update refreshes only the relation controller.
        /// </summary>
        public void DealWithUpdateSocial(ProtobufPacket.GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST packet)
        {
            switch (packet.updatesocialtype)
            {
                case (int)SocialInfotype.FRIENDINFO:
                    if (GameManager.PlayerDataPool.FriendList != null)
                    {
                        // The friend list is updated with false and recent contacts with true,
                        // matching the flags each list gets in the add handlers.
                        GameManager.PlayerDataPool.FriendList.UpdateRelationList(packet, false);
                        if (RelationController.Instance() != null)
                        {
                            RelationController.Instance().NeedToUpdateRelationList();
                        }
                        if (InviteFriendTeamLogic.Instance() != null)
                        {
                            InviteFriendTeamLogic.Instance().UpdateFriendSelectedPanel();
                        }
                        if (MasterTabOfficial.Instance() != null)
                        {
                            MasterTabOfficial.Instance().UpdateOfficial();
                        }
                        if (MasterTabReserve.Instance() != null)
                        {
                            MasterTabReserve.Instance().UpdateReserve();
                        }
                    }

                    break;
                case (int)SocialInfotype.RECENTCONTACTINFO:
                    if (GameManager.PlayerDataPool.RecentContactList != null)
                    {
                        GameManager.PlayerDataPool.RecentContactList.UpdateRelationList(packet, true);
                        if (RelationController.Instance() != null)
                        {
                            RelationController.Instance().NeedToUpdateRecentContactList();
                        }
                    }
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// A point update for a guid not in the friend list is ignored; otherwise both the stored
        /// value and any open chat panel get the new value.
        /// </summary>
        public void UpdateFriendPointValue(ProtobufPacket.GC_UPDATEFRIEND_POINTVALUE packet)
        {
            if (GameManager.PlayerDataPool.FriendList.IsExist(packet.friendGuid))
            {
                GameManager.PlayerDataPool.FriendList.UpdateFriendRelationPoint(packet.friendGuid, packet.curFriendPoint);

                // 更新关系界面的面板信息
                if (RelationController.Instance() != null)
                {
                    RelationController.Instance().UpdateChatFriendPointValue(packet.friendGuid, packet.curFriendPoint);
                }
            }
        }

        /// <summary>
        /// Reward status is stored without a membership check, and the reward panel is refreshed
        /// for that friend if the relation controller exists.
        /// </summary>
        public void UpdateFriendPointValueRewardStatus(ProtobufPacket.GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE packet)
        {
            GameManager.PlayerDataPool.FriendList.UpdateFriendPointRewardStatus(packet);
            if (RelationController.Instance() != null)
            {
                RelationController.Instance().UpdateFriendPointValueRewardPanel(packet.friendGuid);
            }
        }

        // 尝试获取并缓存玩家头像
        public string TryGetPlayerHeadPicName(ulong playerGuid)
        {
            // The player's own guid returns the self data's head picture name without a list
            // lookup.
            if (playerGuid == GUID)
            {
                return GameManager.PlayerDataPool.SelfRelationData.PersonalLHPUrl;
            }

            // Recent contacts are searched before friends, so a player in both lists gets the
            // recent contact's URL; an unknown player gets string.Empty.
            if (GameManager.PlayerDataPool.RecentContactList.IsExist(playerGuid))
            {
                Relation friendInfo = GameManager.PlayerDataPool.RecentContactList.GetTargetFriendInfo(playerGuid);
                if (friendInfo != null)
                {
                    return friendInfo.PersonalLHPUrl;
                }
                else
                    return string.Empty;
            }
            else if (GameManager.PlayerDataPool.FriendList.IsExist(playerGuid))
            {
                Relation friendInfo = GameManager.PlayerDataPool.FriendList.GetTargetFriendInfo(playerGuid);
                if (friendInfo != null)
                {
                    return friendInfo.PersonalLHPUrl;
                }
                else
                    return string.Empty;
            }
            else
                return string.Empty;
        }

        // 利用打开社会界面的方式查看另一个玩家的个人形象
        void ShowSpacePanelOutSide(Relation relationInfo, int teamNum = -1, bool isTeamLeader = false)
        {
            // The team values are stored first so GetoutsideShowSpacePanelTeamNum and
            // GetoutsideShowSpacePanelIsTeamLeader can return them once the social root has
            // loaded.
            m_outsideShowSpacePanelIsTeamLeader = isTeamLeader;
            m_outsideShowSpacePanelTeamNum = teamNum;
            // The relation is passed as the load parameter and reaches OnSocialLoadedForSpace as
            // param.
            UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoadedForSpace, relationInfo);
        }

        /// <summary>
        /// After a successful load it opens the relation tab, marks the entry as viewing another
        /// player's space and updates the panel. The passed relation is then stored as
        /// RelationToFriend, unless the cast leaves it null.
        /// </summary>
        public void OnSocialLoadedForSpace(bool bSuccess, object param)
        {
            if (!bSuccess)
                return;
            if (SocialRootController.Instance() != null)
            {
                SocialRootController.Instance().OpenRelation();
                SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_VIEW_OTHERPERSONALSPACE;
                SocialRootController.Instance().UpdateRelationPanel();

                Relation relationToFriend = param as Relation;
                if (null != relationToFriend)
                {
                    SocialRootController.RelationToFriend = relationToFriend;
                }
            }
        }

        /// <summary>
        /// Runs the base handling, closes every pop-up and opens the relive UI; it always returns
        /// true.
        /// </summary>
        public override bool OnCorpse()
        {
            base.OnCorpse();

            if (UIManager.Instance())
            {
                UIManager.Instance().CloseAllPopUI(false);
            }

            UIManager.ShowUI(UIInfo.ReliveRoot);

            return true;
        }

        /// <summary>
        /// Returns false and does nothing while Die is false. Otherwise it stops auto search,
        /// destroys the NavAgent (OnRelife rebuilds it when it is null), swaps the pop-ups for the
        /// relive UI, releases the joystick, records the death position and ends any collecting.
        /// </summary>
        public override bool OnDie()
        {
            if (!Die)
            {
                return false;
            }

            base.OnDie();

            //switch to manual model
            if (null != GameManager.AutoSearch)
            {
                GameManager.AutoSearch.Stop();
            }
            
            if (null != NavAgent)
            {
                UnityEngine.Object.Destroy(NavAgent);
            }            

            if (UIManager.Instance())
            {
                UIManager.Instance().CloseAllPopUI(false);
            }

            //弹出死亡复活界面
            UIManager.ShowUI(UIInfo.ReliveRoot);

            if (JoyStickController.Instance() != null)
            {
                JoyStickController.Instance().ReleaseJoyStick();
            }

            // m_DiePos is read by OnRelife to path back to this spot when auto combat is on.
            m_DiePos = Position;


            // Breaking the collect last clears the fishing or gathering progress UI and state, so
            // a revived player does not resume it.
            BreakCollect();

            return true;
        }

        /// <summary>
        /// Rebuilds the NavAgent that OnDie destroyed and closes the relive UI. With auto combat on
        /// it builds a path to the death position's x and z in the running scene, and it shows the
        /// death notice at most once by clearing its flag first.
        /// </summary>
        public override bool OnRelife()
        {
            base.OnRelife();

            if (NavAgent == null)
            {
                InitNavAgent();
            }

            UIManager.CloseUI(UIInfo.ReliveRoot);

            if (IsOpenAutoCombat())
            {
                AutoSearchPoint InDirCityPoint = new AutoSearchPoint(GameManager.RunningScene, m_DiePos.x, m_DiePos.z);
                if (GameManager.AutoSearch != null)
                {
                    GameManager.AutoSearch.BuildPath(InDirCityPoint);
                }
            }

            if (DeathNoticeController.ShowAfterDeath)
            {
                DeathNoticeController.ShowAfterDeath = false;
                UIManager.ShowUI(UIInfo.DeathNoticeRoot);
            }

            return true;
        }

        /// <summary>
        /// Both flags say whether a new sword team request may be sent; the Just… methods clear
        /// them and coroutines set them back.
        /// </summary>
        public bool NeedRequestSwordTeamInfo { get { return m_bNeedRequestSwordTeamInfo; } set { m_bNeedRequestSwordTeamInfo = value; } }
        public bool NeedRequestSwordTeamList { get { return m_bNeedRequestSwordTeamList; } set { m_bNeedRequestSwordTeamList = value; } }

        public void ReqInviteSwordTeam(ulong playerGuid)
        {
            new CG_SWORDTEAM_INVITE_PAK()
            {
                data =
                {
                    invitedGuid = playerGuid
                }
            }.SendPacket();
        }

        /// <summary>
        /// Sends the list request, then clears the flag for 30 seconds through
        /// JustRequestSwordTeamList.
        /// </summary>
        public void ReqSwordTeamList()
        {
            new CG_SWORDTEAM_REQ_LIST_PAK()
            {
                data =
                {
                    requester = GUID
                }
            }.SendPacket();
            JustRequestSwordTeamList();
        }

        /// <summary>
        /// Each call starts a separate coroutine. After calls at t = 0 and t = 20, the first
        /// coroutine sets the flag back to true at t = 30.
        /// </summary>
        public void JustRequestSwordTeamList()
        {
            m_bNeedRequestSwordTeamList = false;
            StartCoroutine(ResetSwordTeamListTime());
        }

        IEnumerator ResetSwordTeamListTime()
        {
            yield return new WaitForSeconds(30);
            m_bNeedRequestSwordTeamList = true;
        }

        /// <summary>
        /// Sends the info request, then clears the info flag for 5 seconds through
        /// JustRequestSwordTeamInfo.
        /// </summary>
        public void ReqSwordTeamInfo()
        {
            new CG_SWORDTEAM_REQ_INFO_PAK()
            {
                data =
                {
                    requester = GUID
                }
            }.SendPacket();
            JustRequestSwordTeamInfo();
        }

        /// <summary>
        /// The default ulong.MaxValue is sent as the target unchanged, and this request sets no
        /// throttle flag.
        /// </summary>
        public void ReqOtherSwordTeamInfo(ulong tarSwordTeamGuid = ulong.MaxValue)
        {
            new CG_SWORDTEAM_REQ_OTHERINFO_PAK()
            {
                data =
                {
                    requester = GUID,
                    tarSwordTeamGuid = tarSwordTeamGuid
                }
            }.SendPacket();
        }

        public void JustRequestSwordTeamInfo()
        {
            m_bNeedRequestSwordTeamInfo = false;
            StartCoroutine(ResetSwordTeamInfoTime());
        }

        IEnumerator ResetSwordTeamInfoTime()
        {
            yield return new WaitForSeconds(5);
            m_bNeedRequestSwordTeamInfo = true;
        }

        /// <summary>
        /// Checks run in this order: the feature switch, a non-empty name, a display length of at
        /// most 12, Level of at least 75, and an existing team. The create window is then closed
        /// right after sending, without waiting for a reply.
        /// </summary>
        public void ReqCreateSwordTeam(string swordteamName)
        {
            if (!GlobeVar._GameConfig.m_bOpenSwordTeam)
            {
                Utils.CentreNotice(7113);
                return;
            }

            if (swordteamName.Length <= 0)
            {
                Utils.CentreNotice(7071);
                return;
            }

            // The length is measured with GetUIStringProbableLength rather than string.Length, so
            // the 12 limit is compared against that measure.
            if (Utils.GetUIStringProbableLength(swordteamName) > 12)
            {
                Utils.CentreNotice(7072);
                return;
            }

            // A level-74 player is refused here, even with a valid name.
            if (this.Level < 75)
            {
                Utils.CentreNotice(7109);
                return;
            }

            // 判定自己是否已经组队
            if (!GameManager.PlayerDataPool.IsHaveTeam())
            {
                Utils.CentreNotice(7090);
                return;
            }

            new CG_SWORDTEAM_CREATE_PAK()
            {
                data =
                {
                    swordteamName = swordteamName
                }
            }.SendPacket();
            if (null != SwordTeamCreateLogic.Instance())
            {
                SwordTeamCreateLogic.Instance().OnCloseWindow();
            }
        }

        /// <summary>
        /// ulong.MaxValue means the player has no sword team, so nothing opens; otherwise a confirm
        /// box naming the team leads to MsgBoxLeaveSwordTeamOK.
        /// </summary>
        public void ReqLeavSwordTeam()
        {
            if (GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamGuid == ulong.MaxValue)
                return;

            MessageBoxController.OpenOKCancelBox(
                StrDictionary.GetClientDictionaryString("#{7085}", GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamName), string.Empty, MsgBoxLeaveSwordTeamOK);
        }

        void MsgBoxLeaveSwordTeamOK()
        {
            // Membership is checked again because it may have changed while the confirm box was
            // open.
            if (GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamGuid == ulong.MaxValue)
                return;

            new CG_SWORDTEAM_LEAVE_PAK()
            {
                data =
                {
                    requester = GUID
                }
            }.SendPacket();
        }
    }
}
