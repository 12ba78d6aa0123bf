/*
 * Validates and sends the main player's client requests for guild management, guild war, live-show
 * rooms and barrage messages, and starts gathering from collect objects. Most request methods read
 * state from GameManager.PlayerDataPool, report a failed check through Utils.CentreNotice or
 * return silently, then fill a CG_ packet and call SendPacket. Requests that need confirmation
 * first store their target in a field (m_CacheChangeMasterGuid, nDigUpTheHatchet_targetGuid,
 * nGuildWarChangeLineIndex, _liveShowPresentTableID) and open a message box whose OK callback
 * reads that field and sends the packet. Guild-war info and live-show room-list requests clear a
 * need-request flag that a coroutine sets back to true five seconds later. Gathering goes through
 * PickUpCollect, which validates with CheckBoxCollect or CheckLiveCollect, sets mCurCollectType
 * and the collecting state, then hands RealPickUp to a progress bar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Mission;
using System;
using Games.Table;

namespace Games.LogicObj
{
    public partial class Obj_MainPlayer : Obj_Player
    {
        #region Guild

        //请求踢出公会成员
        public bool ReqKickGuildMember(ulong kickedGuid, int nReason)
        {
            // An invalid target GUID is rejected before any guild data is read, so the caller
            // simply gets false with no notice.
            if (kickedGuid == GlobeVar.INVALID_GUID)
                return false;

            // A player outside a guild gets a silent false here; only the authority failure below
            // produces a visible notice.
            if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == GlobeVar.INVALID_GUID)
                return false;

            // The KICK flag is checked for the player's own GUID through the guild's authority
            // table, so changing job permissions changes who passes this line.
            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(GUID, (int)GUILD_AUTHORITIE.KICK))
            {
                Utils.CentreNotice(707, false);
                return false;
            }

            // 添加权限判断
            GuildMember kickedMB = null;
            // Both the target and the operator must be present in the locally cached member list;
            // if either is missing, the request is dropped without a notice.
            if (!GameManager.PlayerDataPool.GuildInfo.GuildMemberList.TryGetValue(kickedGuid, out kickedMB))
                return false;

            GuildMember opMB = null;
            if (!GameManager.PlayerDataPool.GuildInfo.GuildMemberList.TryGetValue(GUID, out opMB))
                return false;

            // Kicking is allowed only when the target's Job value is strictly greater than the
            // operator's. For example, operator Job 1 with target Job 1 is refused, while target
            // Job 3 passes.
            if (kickedMB.Job <= opMB.Job)
                return false;

            // A true return means the packet was sent, not that the server accepted the kick.
            CG_GUILD_KICK_PAK serverpak = new CG_GUILD_KICK_PAK();
            serverpak.data.kicked = kickedGuid;
            serverpak.data.kickreason = nReason;
            serverpak.SendPacket();

            return true;
        }

        //请求转让公会会长
        public void ReqChangeGuildMaster(ulong approver)
        {
            // GuildInfo is fetched once and null-checked here, and the following checks read from
            // this local reference.
            Guild guildinfo = GameManager.PlayerDataPool.GuildInfo;
            if (guildinfo == null)
                return;

            if (guildinfo.GuildGuid == GlobeVar.INVALID_GUID)
                return;

            // Transfer is gated on being the recorded chief, not on an authority flag, so job
            // permission settings do not affect it.
            if (guildinfo.GuildChiefGuid != GUID)
            {
                Utils.CentreNotice(707, false);
                return;
            }

            // 存在转让操作
            if (GameManager.PlayerDataPool.GuildInfo.GuildNewChiefGuid != GlobeVar.INVALID_GUID)
            {
                // A valid GuildNewChiefGuid means a transfer is already pending; a second one is
                // refused with notice 1417 until ReqStopDemise cancels it or the server clears it.
                Utils.CentreNotice(1417, false);
                return;
            }

            if (approver == GlobeVar.INVALID_GUID)
                return;

            GuildMember pMB = null;
            // The approver must be in the cached member list because their MemberName is needed
            // for the confirmation text below.
            if (!guildinfo.GuildMemberList.TryGetValue(approver, out pMB))
                return;

            //缓存修改帮会会长的备选被任命者，提示确认
            m_CacheChangeMasterGuid = approver;
            // The approver is cached before the box opens; MsgBoxChangeGuildMasterOK sends it and
            // MsgBoxChangeGuildMasterCancel discards it, so this field links the request to its
            // callbacks.
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{587}", pMB.MemberName), string.Empty, MsgBoxChangeGuildMasterOK, MsgBoxChangeGuildMasterCancel, MessageBoxController.PASSWORD.INVALID);
        }

        void MsgBoxChangeGuildMasterOK()
        {
            // Guild membership and the cached approver are re-checked because state can change
            // while the box is open, and a cleared cache means the request was already sent or
            // cancelled.
            if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == GlobeVar.INVALID_GUID || m_CacheChangeMasterGuid == GlobeVar.INVALID_GUID)
                return;

            // Chief status is checked again at confirm time, with the same notice as the initial
            // request.
            if (GameManager.PlayerDataPool.GuildInfo.GuildChiefGuid != GUID)
            {
                Utils.CentreNotice(707, false);
                return;
            }


            CG_GUILD_JOB_CHANGE_PAK serverpak = new CG_GUILD_JOB_CHANGE_PAK();
            serverpak.data.approver = m_CacheChangeMasterGuid;
            // The transfer is sent as a job-change request for the approver with jobID 0.
            serverpak.data.jobID = 0;
            serverpak.SendPacket();

            // Clearing the cache after sending means a second OK press hits the invalid-GUID check
            // above instead of sending again.
            m_CacheChangeMasterGuid = GlobeVar.INVALID_GUID;
        }

        void MsgBoxChangeGuildMasterCancel()
        {
            // Cancel only discards the cached approver; nothing is sent to the server.
            m_CacheChangeMasterGuid = GlobeVar.INVALID_GUID;
        }

        //请求提升公会等级
        public bool ReqGuildLevelUp(int nLevel)
        {
            if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == GlobeVar.INVALID_GUID)
                return false;

            // The authority lookup uses ObjManager.MainPlayer.GUID here instead of this object's
            // own GUID.
            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, (int)GUILD_AUTHORITIE.SETLEVEL))
            {
                Utils.CentreNotice(707, false);
                return false;
            }

            // The level table row for the current guild level supplies the resource requirements;
            // if no row is found, both checks are skipped and the request is still sent.
            Table.Tab_GuildLevelAttr pGuildLevel = TableManager.GetGuildLevelAttrByID(GameManager.PlayerDataPool.GuildInfo.GuildLevel, 0);
            if (null != pGuildLevel)
            {
                // Vitality is checked before contribution. For example, vitality 800 against a
                // need of 1000 stops here with notice 1538, even if contribution is also short.
                if (GameManager.PlayerDataPool.GuildInfo.GuildVitality < pGuildLevel.LevelUpNeedVitality)
                {
                    Utils.CentreNotice(1538, false);
                    return false;
                }

                if (GameManager.PlayerDataPool.GuildInfo.GuildContribute < pGuildLevel.LevelUpNeedContribute)
                {
                    Utils.CentreNotice(1705, false);
                    return false;
                }
            }

            // The packet has no payload, so the target level is not sent with it.
            CG_GUILD_REQ_LEVELUP_PAK serverpak = new CG_GUILD_REQ_LEVELUP_PAK();
            serverpak.SendPacket();

            return true;
        }

        //请求调整公会职位权限
        public void ReqChangeGuildAuthority(int nJobIndex, int nAuthority)
        {
            if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == GlobeVar.INVALID_GUID)
                return;

            // Only job indices strictly between GUILD_JOB.INVALID and GUILD_JOB.MAX pass; both
            // bounds themselves are rejected silently.
            if (nJobIndex <= (int)GUILD_JOB.INVALID ||nJobIndex >= (int)GUILD_JOB.MAX)
                return;

            // Only the chief may edit job authorities; no authority flag is consulted.
            if (GameManager.PlayerDataPool.GuildInfo.GuildChiefGuid != GUID)
            {
                Utils.CentreNotice(707, false);
                return;
            }

            CG_GUILD_REQ_CHANGEAUTHORITY_PAK serverpak = new CG_GUILD_REQ_CHANGEAUTHORITY_PAK();
            // nAuthority is passed through unchanged, with no range check on the client side.
            serverpak.data.authority = nAuthority;
            serverpak.data.jobId = nJobIndex;
            serverpak.SendPacket();
        }

        public void ReqQuickJoinGuild()
        {            
            // A player who already has a guild cannot quick-join and gets notice 1387.
            if (GameManager.PlayerDataPool.IsHaveGuild())
            {
                Utils.CentreNotice(1387, false);
                return;
            }

            if (Level < c_ChatRoomRequestInfoCoolDown)
            {
                Utils.CentreNotice(909, false);
                return;
            }

            // From level 50 up, when the preserved-guild list is at or above
            // MAX_GUILD_PRESERVE_COUNT, the player must confirm through a box first; below level
            // 50, or with a shorter or missing list, the packet goes out directly.
            if (Level >= 50 && null != GameManager.PlayerDataPool.GuildInfo && null != GameManager.PlayerDataPool.GuildInfo.PreserveGuildList && GameManager.PlayerDataPool.GuildInfo.PreserveGuildList.Count >= (int)GlobeVar.MyGuildPreserveInfo.MAX_GUILD_PRESERVE_COUNT)
            {
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{1148}"), string.Empty, MsgBoxReqQuickJoinGuildOK, null, MessageBoxController.PASSWORD.INVALID);
                return;
            }

            CG_GUILD_REQ_QUICKJOIN_PAK serverpak = new CG_GUILD_REQ_QUICKJOIN_PAK();
            serverpak.SendPacket();
        }

        /// <summary>
        /// The OK callback re-checks only the level 50 condition before sending; it does not
        /// re-check guild membership.
        /// </summary>
        void MsgBoxReqQuickJoinGuildOK()
        {
            if (Level >= 50)
            {
                CG_GUILD_REQ_QUICKJOIN_PAK serverpak = new CG_GUILD_REQ_QUICKJOIN_PAK();
                serverpak.SendPacket();
            }
        }

        // 改换会长
        public void ReqStopDemise()
        {
            // Stopping a transfer requires membership, chief status and a pending new chief; if
            // any is missing the method returns silently and no box is shown.
            if (!GameManager.PlayerDataPool.IsHaveGuild() || !GameManager.PlayerDataPool.IsGuildChief()
                || GameManager.PlayerDataPool.GuildInfo.GuildNewChiefGuid == GlobeVar.INVALID_GUID)
                return;      

            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{1419}"), string.Empty, MsgBoxStopDemiseOK, null, MessageBoxController.PASSWORD.INVALID);
        }

        public void MsgBoxStopDemiseOK()
        {
            // The same three conditions are re-checked at confirm time, because the pending
            // transfer may have ended while the box was open.
            if (!GameManager.PlayerDataPool.IsHaveGuild() || !GameManager.PlayerDataPool.IsGuildChief()
                || GameManager.PlayerDataPool.GuildInfo.GuildNewChiefGuid == GlobeVar.INVALID_GUID)
                return;


            CG_GUILD_REQ_STOP_DEMISE_PAK serverpak = new CG_GUILD_REQ_STOP_DEMISE_PAK();
            serverpak.SendPacket();
        }

        public bool ReqChangeGuildJobName(int nJobID, string szJobName)
        {
            // An empty job name is rejected first with notice 1953.
            if (szJobName.Length <= 0)
            {
                Utils.CentreNotice(1953, false);
                return false;
            }

            #region 长度检查
            // The length check uses the UI-probable length, not Length, and limits names to 12.
            // Because it runs before the guild and authority checks, a player without a guild
            // still sees length notices.
            if (Utils.GetUIStringProbableLength(szJobName) > 12)
            {
                Utils.CentreNotice(583, false);
                return false;
            }
            #endregion

            if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == GlobeVar.INVALID_GUID)
                return false;

            // The CHANGEJOBNAME authority is required, and nJobID is not range-checked before
            // sending.
            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(GUID, (int)GUILD_AUTHORITIE.CHANGEJOBNAME))
            {
                Utils.CentreNotice(707, false);
                return false;
            }
            
            CG_GUILD_REQ_CHANGE_JOBNAME_PAK serv_pk = new CG_GUILD_REQ_CHANGE_JOBNAME_PAK();
            serv_pk.data.jobID = nJobID;
            serv_pk.data.jobName = szJobName;
            serv_pk.SendPacket();

            return true;
        }

        public void ReqEnterGuildCity()
        {
            // Only guild members can request entry, and they get notice 5384 if they are not in
            // one.
            if (!GameManager.PlayerDataPool.IsHaveGuild())
            {
                Utils.CentreNotice(5384, false);
                return;
            }

            // The packet is sent and the guild and menu UIs are closed at once, without waiting
            // for any server reply.
            CG_GUILD_REQ_ENTER_GUILD_CITY_PAK serverpak = new CG_GUILD_REQ_ENTER_GUILD_CITY_PAK();
            serverpak.SendPacket();

            //打开菜单时需要关闭
            UIManager.CloseUI(UIInfo.GuildRoot);

            //关闭菜单
            UIManager.CloseUI(UIInfo.MenuBar);
        }

        //离开公会
        public void ReqLeaveGuildCity()
        {
            // The exit is silent for players without a guild.
            if (!GameManager.PlayerDataPool.IsHaveGuild())
                return;

            // Leaving uses the general world-map scene-change packet with a sceneID fixed in code,
            // rather than a guild-specific packet.
            CG_REQ_CHANGE_SCENE_WORLDMAP_PAK serverpak = new CG_REQ_CHANGE_SCENE_WORLDMAP_PAK();
            serverpak.data.sceneID = 5;
            serverpak.SendPacket();

            //关闭复制场景提示
            if (null != UIManager.Instance())
                UIManager.Instance().HideCopySceneRoot = false;

            //打开菜单时需要关闭
            UIManager.CloseUI(UIInfo.GuildRoot);

            //关闭菜单
            UIManager.CloseUI(UIInfo.MenuBar);
        }

        //请求重置帮会属性加成
        public void ReqResetGuildAttrAddition()
        {
            // Reset of the guild attribute addition passes four gates in order: membership, a
            // configured level, no pending result, and enough member contribution.
            if (!GameManager.PlayerDataPool.IsHaveGuild())
                return;

            //等级检查
            if (Level < GlobeVar._GameConfig.m_nOpenGuildAddtionLevel)
            {
                // The configured level is passed into string #{5845} as a format argument, so the
                // notice shows the required level.
                Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{5845}", GlobeVar._GameConfig.m_nOpenGuildAddtionLevel));
                return;
            }

            Guild guildinfo = GameManager.PlayerDataPool.GuildInfo;
            if (guildinfo == null)
                return;

            // A non-empty m_GuildNewAttrAddition is a pending result awaiting
            // ConfirmGuildAttrAddition; a new reset is refused silently until that is resolved.
            if (guildinfo.m_GuildNewAttrAddition.Count > 0)
                return;

            if (null == ObjManager.MainPlayer)
                return;

            int nContribute = guildinfo.GetMemberContribute(ObjManager.MainPlayer.GUID);
            // The member's contribution must reach the value of
            // GUILD_GETATTRADDITION_CONTRIBUTE.MAX cast to int, otherwise notice 1920 is shown.
            if (nContribute < (int)GUILD_GETATTRADDITION_CONTRIBUTE.MAX)
            {
                Utils.CentreNotice(1920, false);
                return;
            }

            // The reset packet is sent only through the callback handed to TryCostSilver with the
            // amount 1000, so nothing goes out here directly.
            MessageBoxController.TryCostSilver(1000, MsgBoxReqResetGuildAttrAdditionOK, null);
        }

        void MsgBoxReqResetGuildAttrAdditionOK()
        {
            // This callback sends without repeating the checks above.
            CG_GUILD_REQ_RESET_ADDITION_ATTR_PAK serverpak = new CG_GUILD_REQ_RESET_ADDITION_ATTR_PAK();
            serverpak.SendPacket();
        }

        //确认帮会属性加成
        public void ConfirmGuildAttrAddition(bool bConfirm)
        {
            if (!GameManager.PlayerDataPool.IsHaveGuild())
                return;

            // Confirming or rejecting needs a pending result, which is the opposite of the gate in
            // ReqResetGuildAttrAddition.
            if (GameManager.PlayerDataPool.GuildInfo.m_GuildNewAttrAddition.Count <= 0)
                return;

            CG_GUILD_CONFIRM_ADDITION_ATTR_PAK serverpak = new CG_GUILD_CONFIRM_ADDITION_ATTR_PAK();
            if (bConfirm)
            {
                // Only on confirm, PowerUpLogic.WaitValueChange is called before the packet is
                // sent; a reject sends FALSE without it.
                serverpak.data.isConfirm = (int)BOOLEAN.TRUE;
                PowerUpLogic.WaitValueChange();
            }
            else
                serverpak.data.isConfirm = (int)BOOLEAN.FALSE;

            serverpak.SendPacket();
        }

        //请求公会战信息
        public void ReqGuildWarInfo()
        {
            // The basic war info is requested unconditionally, while practice info is requested
            // only by members holding GUILDWAR_PRACTICE authority.
            CG_GUILDWAR_REQ_INFO_PAK serverpak = new CG_GUILDWAR_REQ_INFO_PAK();
            serverpak.SendPacket();

            if (GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(GUID, (int)GUILD_AUTHORITIE.GUILDWAR_PRACTICE))
            {
                CG_GUILDWAR_REQ_PRACTICE_INFO_PAK serverpak2 = new CG_GUILDWAR_REQ_PRACTICE_INFO_PAK();
                serverpak2.SendPacket();
            }

            // Starting the throttle after sending clears m_bNeedRequestGuildWarInfo for the next
            // five seconds.
            JustRequestGuildWar();
        }

        public void JustRequestGuildWar()
        {
            // Each call starts its own coroutine, so the earliest one restores the flag. For
            // example, calls at t=0 and t=3 set it back to true at t=5, not t=8.
            m_bNeedRequestGuildWarInfo = false;
            StartCoroutine(ResetGuildWarInfoTime());
        }

        private System.Collections.IEnumerator ResetGuildWarInfoTime()
        {
            yield return new WaitForSeconds(5f);
            // This runs once after the five-second wait on the coroutine started by
            // JustRequestGuildWar.
            m_bNeedRequestGuildWarInfo = true;
        }

        //请求公会战切磋
        public void ReqGuildWarPractice(ulong guid)
        {
            if (guid == GlobeVar.INVALID_GUID)
                return;

            //防止发包比较，客户端检测一次
            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(GUID, (int)GUILD_AUTHORITIE.GUILDWAR_PRACTICE))
            {
                // The authority check is a client-side pre-check, so a failed practice request
                // never reaches the server.
                Utils.CentreNotice(707, false);
                return;
            }


            // The GUID sent here is the target guild's, not a player's.
            CG_GUILDWAR_REQ_PRACTICE_PAK serverpak = new CG_GUILDWAR_REQ_PRACTICE_PAK();
            serverpak.data.guildguid = guid;
            serverpak.SendPacket();
        }

        //回应公会战切磋
        public void ReqAgreeGuildWarPractice(ulong guid, bool bAgree)
        {
            if (guid == GlobeVar.INVALID_GUID)
                return;

            //防止发包比较，客户端检测一次
            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(GUID, (int)GUILD_AUTHORITIE.GUILDWAR_PRACTICE))
            {
                Utils.CentreNotice(707, false);
                return;
            }


            // The agree flag is sent as 1 or 0 rather than as a bool.
            CG_GUILDWAR_REQ_ACCEPT_PRACTICE_PAK serverpak = new CG_GUILDWAR_REQ_ACCEPT_PRACTICE_PAK();
            serverpak.data.guildguid = guid;
            // A refusal (bAgree false) also requires the practice authority and is sent as 0.
            serverpak.data.agree = bAgree ? 1 : 0;
            serverpak.SendPacket();
        }

        //请求公会发起宣战--MsgBox--
        public void ReqGuildDigUpTheHatchet(ulong guid, string guildName)
        {
            if (guid == GlobeVar.INVALID_GUID)
                return;

            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(GUID, (int)GUILD_AUTHORITIE.GUILDWAR_PRACTICE))
            {
                Utils.CentreNotice(707, false);
                return;
            }

            // The target guild's name is formatted into string #{7812} for the confirmation text.
            string szMsg = StrDictionary.GetClientDictionaryString("#{7812}", guildName);

            //MsgBox
            nDigUpTheHatchet_targetGuid = guid;
            // The target name is stored alongside the GUID, but the OK callback below sends only
            // the GUID.
            strDigUpTheHatchet_targetName = guildName;
            MessageBoxController.OpenOKCancelBox(szMsg, string.Empty, ReqGuildDigUpTheHatchetOK, null, MessageBoxController.PASSWORD.INVALID);
        }

        void ReqGuildDigUpTheHatchetOK()
        {
            // The target comes from nDigUpTheHatchet_targetGuid, which
            // ReqForceGuildDigUpTheHatchet also writes, so the last request to open a box sets the
            // guild that gets sent.
            CG_GUILD_DIG_UP_THE_HATCHET_PAK serverpak = new CG_GUILD_DIG_UP_THE_HATCHET_PAK();
            serverpak.data.targetGuildGuid = nDigUpTheHatchet_targetGuid;
            // TYPE_NORMAL is the only difference from the forced variant's packet.
            serverpak.data.initiateType = (int)GUILD_DIG_UP_THE_HATCHET_TYPE.TYPE_NORMAL;
            serverpak.SendPacket();
        }

        //请求公会发起开战--MsgBox--
        public void ReqForceGuildDigUpTheHatchet(ulong guid, string guildName)
        {
            if (guid == GlobeVar.INVALID_GUID)
                return;

            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(GUID, (int)GUILD_AUTHORITIE.GUILDWAR_PRACTICE))
            {
                Utils.CentreNotice(707, false);
                return;
            }

            // String #{7864} is used for the forced declaration and also takes the guild name.
            string szMsg = StrDictionary.GetClientDictionaryString("#{7864}", guildName);

            //MsgBox
            nDigUpTheHatchet_targetGuid = guid;
            strDigUpTheHatchet_targetName = guildName;
            MessageBoxController.OpenOKCancelBox(szMsg, string.Empty, ReqForceGuildDigUpTheHatchetOK, null, MessageBoxController.PASSWORD.INVALID);
        }

        void ReqForceGuildDigUpTheHatchetOK()
        {
            CG_GUILD_DIG_UP_THE_HATCHET_PAK serverpak = new CG_GUILD_DIG_UP_THE_HATCHET_PAK();
            serverpak.data.targetGuildGuid = nDigUpTheHatchet_targetGuid;
            // TYPE_FORCE marks this as the forced declaration; the rest of the packet matches the
            // normal one.
            serverpak.data.initiateType = (int)GUILD_DIG_UP_THE_HATCHET_TYPE.TYPE_FORCE;
            serverpak.SendPacket();
        }

        //切换线路--MsgBox--
        public void ReqGuildWarChangeLines(int line)
        {
            nGuildWarChangeLineIndex = line;

            //MsgBox
            string szMsg = StrDictionary.GetClientDictionaryString("#{4299}", nGuildWarChangeLineIndex + 1);
            MessageBoxController.OpenOKCancelBox(szMsg, string.Empty, MsgBoxGuildWarChangeLineOK, null, MessageBoxController.PASSWORD.INVALID);
        }

        void MsgBoxGuildWarChangeLineOK()
        {
            // The OK callback validates everything at confirm time, because ReqGuildWarChangeLines
            // stores the index without checking it.
            GuildWarClashInfo info = GameManager.PlayerDataPool.GuildInfo.GuildWarClashInfo;
            if (info == null)
                return;

            if (!info.IsValid())
                return;

            // The index must fall within m_SceneList and point to a non-null entry; anything else
            // silently does nothing.
            if (nGuildWarChangeLineIndex >= 0 && nGuildWarChangeLineIndex < info.m_SceneList.Count
                && info.m_SceneList[nGuildWarChangeLineIndex] != null)
            {
                SceneID sceneId = info.m_SceneList[nGuildWarChangeLineIndex].m_SceneID;
                if (sceneId != null)
                {
                    CG_GUILDWAR_REQ_ENTER_PAK pak = new CG_GUILDWAR_REQ_ENTER_PAK();
                    // Both the scene class ID and instance ID are sent, so the server can tell
                    // apart lines of the same scene class.
                    pak.data.sceneClassID = sceneId.m_SceneClassID;
                    pak.data.sceneInstID = sceneId.m_SceneInstID;
                    pak.SendPacket();

                    // The chosen line is recorded in the static s_WillChangeGuildWarLine only
                    // after the enter packet is sent.
                    s_WillChangeGuildWarLine = nGuildWarChangeLineIndex;

                    //关闭菜单
                    if (null != UIManager.Instance() && UIManager.Instance().HideMenuBar)
                        UIManager.Instance().HideMenuBar = false;

                    //打开菜单时需要关闭
                    UIManager.CloseUI(UIInfo.GuildRoot);
                }
            }
        }

        public bool ReqSetAcceptQuickJoin(bool bAccept)
        {
            if (!GameManager.PlayerDataPool.IsHaveGuild())
                return false;

            // QUICKJOIN authority is required to toggle whether the guild accepts quick joins.
            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(GUID, (int)GUILD_AUTHORITIE.QUICKJOIN))
            {
                Utils.CentreNotice(707, false);
                return false;
            }

            CG_GUILD_REQ_SET_QUICKJOIN_PAK serverpak = new CG_GUILD_REQ_SET_QUICKJOIN_PAK();
            // The flag is sent as 1 to accept and 0 to refuse.
            serverpak.data.flag = bAccept ? 1 : 0;
            serverpak.SendPacket();

            return true;
        }

        public void ReqGuildWarStatistic()
        {            
            if (!GameManager.PlayerDataPool.IsHaveGuild())
                return;

            // Statistics are requested only while the running scene ID is 26; elsewhere the call
            // returns silently.
            if (GameManager.RunningScene != 26)
                return;

            CG_GUILDWAR_REQ_STATISTIC_PAK serverpak = new CG_GUILDWAR_REQ_STATISTIC_PAK();
            serverpak.SendPacket();
        }

        public void ReqGuildWelfare()
        {
            if (!GameManager.PlayerDataPool.IsHaveGuild())
                return;

            Guild guildinfo = GameManager.PlayerDataPool.GuildInfo;
            if (null == guildinfo)
                return;

            // Welfare is limited to CHIEF and VICE_CHIEF jobs, and other jobs get notice 6467.
            int job = guildinfo.GetMemberJob(GUID);
            if (job == (int)GUILD_JOB.CHIEF || job == (int)GUILD_JOB.VICE_CHIEF)
            {
                CG_GUILD_REQ_WELFARE_PAK serverpak = new CG_GUILD_REQ_WELFARE_PAK();
                serverpak.SendPacket();
            }
            else
            {
                Utils.CentreNotice(6467, false);
            }
        }
        #endregion Guild


        #region LiveShow

        //请求直播房间列表
        public void ReqLiveShowRoomList()
        {
            CG_LIVESHOW_REQ_ROOMLIST_PAK serverpak = new CG_LIVESHOW_REQ_ROOMLIST_PAK();
            serverpak.SendPacket();

            // This uses the same five-second throttle pattern as guild war info, with
            // m_bNeedRequestLiveShowInfo as the flag.
            JustRequestLiveShowRoomList();
        }

        public void JustRequestLiveShowRoomList()
        {
            // Overlapping calls each start a coroutine, so the first one to finish sets the flag
            // back to true.
            m_bNeedRequestLiveShowInfo = false;
            StartCoroutine(ResetLiveShowRoomTime());
        }

        private System.Collections.IEnumerator ResetLiveShowRoomTime()
        {
            yield return new WaitForSeconds(5f);
            m_bNeedRequestLiveShowInfo = true;
        }

        //请求创建直播房间
        public bool ReqCreateLiveShowRoom(LIVESHOW_ROOM_TYPE type, string szRoomName)
        {
            #region 是否直播房间未开放
            // Room creation checks run in order: feature switch, room type, not already hosting,
            // then name length. The first failing check shows its notice and returns false.
            if (!GlobeVar._GameConfig.m_bLiveShowOpen)
            {
                Utils.CentreNotice(3540);
                return false;
            }
            #endregion

            #region 直播房间类型合法性
            // Both INVALID and MAX are rejected as room types.
            if (type <= LIVESHOW_ROOM_TYPE.INVALID || type >= LIVESHOW_ROOM_TYPE.MAX)
            {
                Utils.CentreNotice(3297);
                return false;
            }
            #endregion

            #region 玩家是否已创建了直播房间
            // A player who already hosts a room cannot create another and gets notice 3298.
            if (GameManager.PlayerDataPool.IsLiveShowHost())
            {
                Utils.CentreNotice(3298);
                return false;
            }
            #endregion

            #region 直播房间名称长度检查
            //直播房间名称长度检查
            if (szRoomName.Length <= 0)
            {
                // An empty room name is rejected with notice 3299.
                Utils.CentreNotice(3299);
                return false;
            }

            //直播房间名称长度检查
            if (Utils.GetUIStringProbableLength(szRoomName) > 30)
            {
                // Names whose UI-probable length is over 30 are rejected; a length of exactly 30
                // passes.
                Utils.CentreNotice(3300);
                return false;
            }
            #endregion

            CG_LIVESHOW_REQ_CREATE_PAK serverpak = new CG_LIVESHOW_REQ_CREATE_PAK();
            serverpak.data.roomtype = (int)type;
            serverpak.data.roomname = szRoomName;
            serverpak.SendPacket();

            return true;
        }

        //请求进入直播房间
        public bool ReqEnterLiveShowRoom(int nRoomID)
        {
            #region 直播房间是否开放
            if (!GlobeVar._GameConfig.m_bLiveShowOpen)
            {
                Utils.CentreNotice(3540);
                return false;
            }
            #endregion

            #region 房间ID合法性检查
            // Only negative IDs are rejected, so room ID 0 is allowed.
            if(nRoomID < 0)
                return false;
            #endregion

            //检查是否是同样的房间
            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null && nRoomID == GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoomID)
            {
                // Re-entering the room already held in m_LiveShowRoomInfo only refreshes the local
                // UI and returns true without sending a packet, and this runs before the host
                // check below.
                EnterLCurLiveShowRoom();
                return true;
            }

            #region 房主不能进入任何房间
            // A host cannot enter any other room.
            if (GameManager.PlayerDataPool.IsLiveShowHost())
            {
                Utils.CentreNotice(3298);
                return false;
            }
            #endregion

            // A true return here means only that the enter request was sent.
            CG_LIVESHOW_REQ_ENTER_PAK serverpak = new CG_LIVESHOW_REQ_ENTER_PAK();
            serverpak.data.roomId = nRoomID;
            serverpak.SendPacket();

            return true;
        }

        /// <summary>
        /// Refreshes the UI for the room stored in m_LiveShowRoomInfo according to its type: REFINE
        /// and DUEL rooms each have a branch, and other types do nothing.
        /// </summary>
        public void EnterLCurLiveShowRoom()
        {
            LiveShowRoomInfo roomInfo = GameManager.PlayerDataPool.m_LiveShowRoomInfo;
            if (roomInfo == null)
                return;

            if (roomInfo.GetRoomType() == LIVESHOW_ROOM_TYPE.REFINE)
            {//进入装备展示礼包房间
                #region 房主不能进入任何房间
                // For REFINE rooms the host is blocked with notice 3298 before any UI is touched.
                if (GameManager.PlayerDataPool.IsLiveShowHost())
                {
                    Utils.CentreNotice(3298);
                    return;
                }
                #endregion

                //打开直播界面
                if (null == LiveShowEquipRefineController.Instance())
                {
                    // If the refine controller does not exist yet, its UI is opened; otherwise the
                    // existing instance refreshes its data.
                    UIManager.ShowUI(UIInfo.LiveShowEquipRefineRoot);
                }
                else
                {
                    LiveShowEquipRefineController.Instance().UpdateData();
                }
            }
            else if (roomInfo.GetRoomType() == LIVESHOW_ROOM_TYPE.DUEL)
            {//进入单人悬赏房间
                #region 房主不能进入任何房间
                // For DUEL rooms a host is also stopped here, so the host update below runs only
                // for a non-host player.
                if (GameManager.PlayerDataPool.IsLiveShowHost())
                {
                    Utils.CentreNotice(3298);
                    return;
                }
                #endregion

                //新的加载完后的处理方式
                //房主
                if (null != UIControllerBase<LiveShowDuelHostLogic>.Instance())
                {
                    // Each duel UI is updated only if its controller instance already exists;
                    // neither UI is opened from here.
                    UIControllerBase<LiveShowDuelHostLogic>.Instance().UpdateLiveShowHostInfo();
                }
                //观众
                if (null != UIControllerBase<LiveShowDuelViewLogic>.Instance())
                {
                    UIControllerBase<LiveShowDuelViewLogic>.Instance().UpdateLiveShowViewInfo();
                }
            }
        }

        //离开或销毁直播房间--MsgBox--
        public void ReqLeaveLiveShowRoom()
        {
            #region 是否已经处在房间里
            // Without a current room there is nothing to leave, so the method returns without a
            // prompt.
            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
            {
                return;
            }
            #endregion

            #region 区分房主与观众分别调用不同的包
            // The host gets the destroy prompt #{3304} and a viewer gets the leave prompt #{3305},
            // each wired to its own OK callback.
            if (GameManager.PlayerDataPool.IsLiveShowHost())
            {
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{3304}"), string.Empty, ConfirmDestroyLiveShowRoomOK, null, MessageBoxController.PASSWORD.INVALID);
            }
            else
            {
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{3305}"), string.Empty, ConfirmLeaveLiveShowRoomOK, null, MessageBoxController.PASSWORD.INVALID);
            }
            #endregion
        }

        //请求销毁直播房间--MsgBox--
        void ConfirmDestroyLiveShowRoomOK()
        {
            #region 是否已经处在房间里
            // Room presence is re-checked at confirm time because the room may have closed while
            // the box was open.
            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
            {
                return;
            }
            #endregion

            #region 区分房主与观众分别调用不同的包
            // Destroy is sent only if the player is still the host when OK is pressed.
            if (GameManager.PlayerDataPool.IsLiveShowHost())
            {
                CG_LIVESHOW_REQ_DESTROY_PAK serverpak = new CG_LIVESHOW_REQ_DESTROY_PAK();
                serverpak.SendPacket();
            }
            #endregion
        }

        //请求离开直播房间--MsgBox--
        void ConfirmLeaveLiveShowRoomOK()
        {
            #region 是否已经处在房间里
            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
            {
                return;
            }
            #endregion

            #region 区分房主与观众分别调用不同的包
            // Leave is sent only for a non-host, which mirrors the destroy callback.
            if (!GameManager.PlayerDataPool.IsLiveShowHost())
            {
                CG_LIVESHOW_REQ_LEAVE_PAK serverpak = new CG_LIVESHOW_REQ_LEAVE_PAK();
                serverpak.SendPacket();

                // The refine room UI is closed right after the leave packet is sent, without
                // waiting for a reply.
                UIManager.CloseUI(UIInfo.LiveShowEquipRefineRoot);
            }
            #endregion
        }

        //请求赠送道具
        public void ReqSendPresent(int nPresentTableID)
        {
            #region 是否直播礼物系统未开放
            // Sending a present needs the present switch, a current room and non-host status, and
            // only the first of these shows a notice when it fails.
            if (!GlobeVar._GameConfig.m_bLiveShowPresentOpen)
            {
                Utils.CentreNotice(3762);
                return;
            }
            #endregion

            #region 是否已经处在房间里
            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
            {
                return;
            }
            #endregion

            #region 房主不允许可以赠送道具
            if (GameManager.PlayerDataPool.IsLiveShowHost())
            {
                return;
            }
            #endregion

            // An unknown present table ID returns silently.
            Tab_LiveShowPresent tabLiveShowPresent = TableManager.GetLiveShowPresentByID(nPresentTableID, 0);
            if (null == tabLiveShowPresent)
                return;

            // The ID is cached before the box opens so that MsgReqLiveShowPresentOK can look the
            // row up again.
            _liveShowPresentTableID = nPresentTableID;
            
            // Only FLOWER and DART presents open a confirmation box; other types do nothing after
            // the ID is cached.
            if (tabLiveShowPresent.Type == (int)LIVESHOW_PRESENT_TYPE.FLOWER)
            {
                // The row's Num and YuanBao are formatted into the prompt, so the player sees the
                // quantity and cost before confirming.
                string szMsg = StrDictionary.GetClientDictionaryString("#{3394}", tabLiveShowPresent.Num, tabLiveShowPresent.YuanBao);
                MessageBoxController.OpenOKCancelBox(szMsg, string.Empty, MsgReqLiveShowPresentOK, null, MessageBoxController.PASSWORD.INVALID);
            }
            else if (tabLiveShowPresent.Type == (int)LIVESHOW_PRESENT_TYPE.DART)
            {
                string szMsg = StrDictionary.GetClientDictionaryString("#{3395}", tabLiveShowPresent.Num, tabLiveShowPresent.YuanBao);
                MessageBoxController.OpenOKCancelBox(szMsg, string.Empty, MsgReqLiveShowPresentOK, null, MessageBoxController.PASSWORD.INVALID);
            }
        }

        void MsgReqLiveShowPresentOK()
        {
            // The row, the room and the non-host status are all re-checked at confirm time before
            // the cached ID is sent.
            Tab_LiveShowPresent tabLiveShowPresent = TableManager.GetLiveShowPresentByID(_liveShowPresentTableID, 0);
            if (null == tabLiveShowPresent)
                return;

            #region 是否已经处在房间里
            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
            {
                return;
            }
            #endregion

            #region 房主不允许可以赠送道具
            if (GameManager.PlayerDataPool.IsLiveShowHost())
            {
                return;
            }
            #endregion

            CG_LIVESHOW_PRESENT_PAK serverpak = new CG_LIVESHOW_PRESENT_PAK();
            serverpak.data.presentID = _liveShowPresentTableID;
            serverpak.SendPacket();
        }
        #endregion

        #region 弹幕

        //发弹幕
        public void SendBarrage(string szContent, BARRAGE_TYPE type)
        {
            // Barrage types must lie strictly between INVALID and MAX, otherwise the call returns
            // silently.
            if (type <= BARRAGE_TYPE.INVALID || type >= BARRAGE_TYPE.MAX)
                return;

            #region 弹幕内容长度检查
            //弹幕内容长度检查
            const int MAXLEN_BARRAGE_CONTENT = 32;
            // The check uses >=, so content with a UI-probable length of 31 is sent and 32 is
            // dropped, with no notice.
            if (Utils.GetUIStringProbableLength(szContent) >= MAXLEN_BARRAGE_CONTENT)
                return;
            #endregion

            // Content and type are the only fields sent, and there is no check on the feature
            // being open or on being in a room.
            CG_BARRAGE_SEND_PAK serverpak = new CG_BARRAGE_SEND_PAK();
            serverpak.data.content = szContent;
            serverpak.data.type = (int)type;
            serverpak.SendPacket();
        }
        #endregion

        #region Collect

        /// <summary>
        /// PickUpCollect sets this to true just before the progress bar is shown.
        /// </summary>
        public bool IsCollecting
        {
            get { return m_bIsCollecting; }
            set { m_bIsCollecting = value; }
        }

        /// <summary>
        /// PickUpCollect writes the backing field directly with the target's ServerID rather than
        /// going through this setter.
        /// </summary>
        public int CollectObjId
        {
            get { return m_nCollectObjId; }
            set { m_nCollectObjId = value; }
        }

        public bool IsHandFish
        {
            get { return m_bIsHandFish; }
            set { m_bIsHandFish = value; }
        }

        bool CheckBoxCollect(Obj_Collect objCollect)
        {
            // Treasure-box rules come from Tab_CollectBox, keyed by the object's CollectId; a
            // missing row fails silently.
            Tab_CollectBox tabBoxCollect = TableManager.GetCollectBoxByID(objCollect.CollectId, 0);
            if (null == tabBoxCollect)
                return false;

            #region 任务检查
            // MissonId -1 means no mission requirement; otherwise the mission must be held and not
            // yet completed.
            if (tabBoxCollect.MissonId != -1)
            {
                if (!MissionManager.IsHaveMis(tabBoxCollect.MissonId))
                    return false;
                if (MissionManager.GetMisState(tabBoxCollect.MissonId) == MISSTATE.MISSTATE_COMPLETED)
                    return false;
            }
            #endregion
            
            #region 采集距离检查
            // A distance greater than Radius fails and an equal distance passes. For example,
            // Radius 3 against distance 3.5 shows #{1164}.
            if (tabBoxCollect.Radius < Vector3.Distance(objCollect.Position, transform.position))
            {
                Utils.CentreNotice("#{1164}");//采集距离过远！
                return false;
            }
            #endregion

            if (GameManager.PlayerDataPool.IsInTeamFollow)
            {
                Utils.CentreNotice("#{5278}");//正在跟随队长，无法开始采集
                return false;
            }

            // Interacting also blocks collection, and it shows the same string as the team-follow
            // check.
            if (IsInteracting())
            {
                Utils.CentreNotice("#{5278}");//正在跟随队长，无法开始采集
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gathering checks run in order: skill switch, null object, five-second cooldown, table
        /// row, distance, team follow, interaction, skill, stamina and vein ownership. As a side
        /// effect, mCurCollectType is set to the table's collect type.
        /// </summary>
        bool CheckLiveCollect(Obj_Collect objCollect)
        {
            if (!GlobeVar._GameConfig.m_bOpenLiveSkill)
            {
                Utils.CentreNotice(4429);//活动技能该服务器不开启
                return false;
            }

            if (objCollect == null)
                return false;

            // mLastCollectTime is stamped by PickUpCollect for types 0 and 1. For example, a last
            // start at 10.0 and a retry at 13.2 give 3.2 < 5, so the retry is refused.
            if (Time.time - mLastCollectTime < 5f)
            {
                Utils.CentreNotice("#{1632}");  //采集物需要时间刷新，请稍等片刻
                return false;
            }

            Tab_Collect pCollect = TableManager.GetCollectByID(objCollect.CollectId, 0);
            if (null == pCollect)
                return false;

            #region 采集距离检查
            if (pCollect.Radius < Vector3.Distance(objCollect.Position, transform.position))
            {
                Utils.CentreNotice("#{1164}");//采集距离过远！
                return false;
            }
            #endregion

            if (GameManager.PlayerDataPool.IsInTeamFollow)
            {
                Utils.CentreNotice("#{5278}");//正在跟随队长，无法开始采集
                return false;
            }

            if (IsInteracting())
            {
                Utils.CentreNotice("#{5278}");//正在跟随队长，无法开始采集
                return false;
            }

            #region 技能检查
            // mCurCollectType is written even if a later check fails, and PickUpCollect reads it
            // only after this method returns true.
            mCurCollectType = pCollect.CollectType;
            // The type indexes CollectSkills, so any value outside the array fails silently
            // instead of throwing.
            if (mCurCollectType < 0 || mCurCollectType >= GameManager.PlayerDataPool.CollectSkills.Length)
                return false;

            // A skill level of 0 is treated as not learned.
            if (GameManager.PlayerDataPool.CollectSkills[mCurCollectType].mLevel == 0)
            {
                Utils.CentreNotice("#{1501}");//{$INFO19}没学习对应技能无法采集
                return false;
            }

            if (GameManager.PlayerDataPool.CollectSkills[mCurCollectType].mLevel < pCollect.Level)
            {
                // Only types 0 and 1 have a specific low-level notice; other types fail without
                // one.
                switch (mCurCollectType)
                {
                    case 0:
                        Utils.CentreNotice("#{1137}");//技能等级不足，无法采集药草
                        break;
                    case 1:
                        Utils.CentreNotice("#{1141}");//技能等级不足,无法挖取矿石
                        break;
                }

                return false;
            }
            #endregion

            #region 体力检查
            // CostTimes from the table is compared against current stamina, and any shortfall
            // fails.
            if (GameManager.PlayerDataPool.CurStamina < pCollect.CostTimes)
            {
                Utils.CentreNotice("#{4161}");//体力值不足，无法进行采集
                return false;
            }
            #endregion

            #region 采集物权限判定
            // Type 1 objects can be collected only by their owner, and the ownership check runs
            // for no other type.
            if (mCurCollectType == 1 && objCollect.OwnerGuid != GUID)
            {
                Utils.CentreNotice("#{1138}");//不能采集其他人的矿脉
                return false;
            }
            #endregion

            return true;
        }

        public void PickUpCollect(Obj_Collect objCollect)
        {
            if (objCollect == null)
                return;

            // Box objects are validated through CheckBoxCollect and all other types through
            // CheckLiveCollect; either failure calls BreakCollect and returns.
            if (objCollect.Type == (int)OBJ_COLLECT_TYPE.BOX)
            {
                if (!CheckBoxCollect(objCollect))
                {
                    //停止采集引导
                    BreakCollect();
                    return;
                }

                // The type is forced to BOX's value so that the timing branch below picks the box
                // settings.
                mCurCollectType = (int)OBJ_COLLECT_TYPE.BOX;
            }
            else
            {
                if (!CheckLiveCollect(objCollect))
                {
                    //停止采集引导
                    BreakCollect();
                    return;
                }
            }

            //关闭自动战斗
            if (GameManager.PlayerDataPool.IsOpenAutoCombat && null != FunctionButtonController.Instance())
            {
                // Auto combat is stopped through the function-button controller, only when it is
                // on and the controller exists.
                FunctionButtonController.Instance().OnClickStopAutoFight();
            }

            string progressName = string.Empty;
            float fWaitTime = 0.0f;
            // -1 marks "no sound" for the check before PlaySoundEffect.
            int nSoundEffId = -1;

            // Type 0 waits 5 s and type 1 waits 3 s, and both stamp mLastCollectTime for the
            // cooldown; boxes wait 5 s with no sound and do not stamp it. Any other type keeps a 0
            // s wait and an empty label.
            if (mCurCollectType == 0)
            {
                progressName = StrDictionary.GetClientDictionaryString("#{3990}");
                mLastCollectTime = Time.time;
                fWaitTime = 5f;
                nSoundEffId = (int)SoundManager.SoundEffectId.CollectHerb;
            }
            else if (mCurCollectType == 1)
            {
                progressName = StrDictionary.GetClientDictionaryString("#{3991}");
                mLastCollectTime = Time.time;
                fWaitTime = 3f;
                nSoundEffId = (int)SoundManager.SoundEffectId.CollectOre;
            }
            else if (mCurCollectType == (int)OBJ_COLLECT_TYPE.BOX)
            {
                //宝箱采集手动配置时间和提示文字
                Tab_CollectBox pCB = TableManager.GetCollectBoxByID(objCollect.CollectId, 0);
                // Box progress text comes from the table's ProgressMsg, and an empty value leaves
                // the label empty.
                if (null != pCB && pCB.ProgressMsg != string.Empty)
                {
                    progressName = StrDictionary.GetClientDictionaryString(pCB.ProgressMsg);
                }

                fWaitTime = 5f;
            }

            // Collecting state and the target's server ID are set before the progress bar starts,
            // so both are in place when RealPickUp is called back.
            IsCollecting = true;
            m_nCollectObjId = objCollect.ServerID;

            FaceTo(objCollect.Position);

            // The gathering animation plays only when not mounted.
            if (!IsOnMount() && null != AnimLogic)
                AnimLogic.Play((int)ANIMSTATE.BORD_GROUND);

            // A skill in progress is broken locally, and the server is told with a break packet so
            // both sides agree.
            if (null != m_SkillLogic && m_SkillLogic.IsUsingSkill)
            {
                m_SkillLogic.BreakCurSkill();

                CG_BREAKCURSKILL_PAK serverpak = new CG_BREAKCURSKILL_PAK();
                serverpak.SendPacket();
            }

            // A sound plays only for types that set an effect ID and only if a SoundManager
            // exists.
            if(-1 != nSoundEffId && null != GameManager.SoundManager)
                GameManager.SoundManager.PlaySoundEffect(nSoundEffId, 1.0f);

            // The progress bar runs for fWaitTime seconds and calls RealPickUp when it finishes.
            PickItemProgressController.Show(fWaitTime, 0, RealPickUp, progressName);
        }
        #endregion
    }
}
