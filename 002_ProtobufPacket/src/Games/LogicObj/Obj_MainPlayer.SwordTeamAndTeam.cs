/*
 * Client-side sword-team and team actions for the main player. Each request method checks local
 * state in GameManager.PlayerDataPool and then sends one packet. Some actions first open an
 * OK/Cancel box, and their callbacks check the state again before sending, because it can change
 * while the box is open. ReqChangeSwordTeamMaster passes the chosen member to its callbacks
 * through m_CacheChangeMasterGuid. UpdateAutoTeam is called repeatedly and counts down two pool
 * counters, opening prompts when each one reaches zero. Throughout, UInt64.MaxValue is treated as
 * "no guid".
 */
using System;
using UnityEngine;

namespace Games.LogicObj
{
    public partial class Obj_MainPlayer : Obj_Player
    {
        public delegate void DelWaitLeaveTransStone( object param );

        // 申请加入帮派
        public void ReqJoinSwordTeam( UInt64 swordteamGuid = UInt64.MaxValue )
        {
            // Both the level and membership checks run before the guid check. So calling with the
            // default argument still shows a notice to a player who fails them, while one who
            // passes gets no notice and no packet.
            if ( Level < 75 )
            {
                // 等级不足75，无法加入帮派
                Utils.CentreNotice( 7102 );
                return;
            }

            if (GameManager.PlayerDataPool.IsHaveSwordTeam())
            {
                // 已经是帮派成员，无需加入
                Utils.CentreNotice(7104);
                return;
            }

            // 输入有效性检查
            if ( swordteamGuid == UInt64.MaxValue )
                return;

            var pak = new CG_SWORDTEAM_JOIN_PAK();
            if (pak != null)
            {
                pak.data.swordteamGuid = swordteamGuid;
                if ( swordteamGuid != UInt64.MaxValue )
                    pak.SendPacket();
            }
        }

        // 申请加入其他玩家帮派
        public void ReqJoinOtherPlayerSwordTeam(UInt64 PlayerGuid,string strPlayerName)
		{
            // Unlike ReqJoinSwordTeam, an empty guid returns here before any level or membership
            // notice is shown.
            if (PlayerGuid == UInt64.MaxValue)
			{
				return;
			}

            if (Level < 75)
			{
				// 等级不足75，无法加入帮派
				Utils.CentreNotice(7102);
				return;
			}

			if (GameManager.PlayerDataPool.IsHaveSwordTeam())
			{
				// 已经是帮派成员，无需加入
				Utils.CentreNotice(7104);
				return;
			}

			var pak = new CG_SWORDTEAM_JOIN_OTHERPLAYER_PAK();
			if (pak != null)
			{
				pak.data.userGuid = PlayerGuid;
                pak.data.userName = strPlayerName;
				pak.SendPacket();
			}

			// This notice is shown right after the send, not in response to any reply.
			Utils.CentreNotice(7089);
		}

        // 请求踢人
        public void ReqKickSwordTeamMember(UInt64 kickedGuid)
        {
            // 输入有效性检查
            if (kickedGuid == UInt64.MaxValue)
                return;

            // An empty team guid in the local pool means the player has no sword team, so nothing
            // is sent.
            if (GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamGuid == UInt64.MaxValue)
                return;

            SwordTeamMember tempMember = null;
            // The lookup uses the local player's own GUID, not kickedGuid, to read the caller's
            // Job. kickedGuid itself is never checked against the member list.
            if (!GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamMemberList.TryGetValue(GUID, out tempMember))
                return;

            // 仅帮主能够授权
            if (tempMember.Job != 0)
                return;

            // The packet is built and sent in one expression; kicked carries the target guid as
            // given.
            new CG_SWORDTEAM_KICK_PAK() { data = { kicked = kickedGuid } }.SendPacket();
        }

        // 请求审批入帮
        public void ReqApproveSwordTeamMember(UInt64 approver, int agree)
        {
            if (GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamGuid == UInt64.MaxValue)
                return;

            // 只有帮主可以审批入帮
            if (!GameManager.PlayerDataPool.IsSwordTeamChief())
            {
                Utils.CentreNotice(707);
                return;
            }

            // approver and agree are passed through unchanged, so the meaning of agree's int value
            // is settled by whoever reads the packet.
            new CG_SWORDTEAM_APPROVE_RESERVE_PAK() { data = { approver = approver, isAgree = agree } }.SendPacket();
        }

        // 请求转让帮主
        public void ReqChangeSwordTeamMaster(UInt64 approver)
        {
            SwordTeam swordteamInfo = GameManager.PlayerDataPool.SwordTeamInfo;
            if (swordteamInfo == null)
                return;

            if (swordteamInfo.SwordTeamGuid == UInt64.MaxValue)
                return;

            // Only the current chief may hand over the role; anyone else gets notice 707 and
            // nothing is cached.
            if (swordteamInfo.SwordTeamChiefGuid != GUID)
            {
                Utils.CentreNotice(707);
                return;
            }

            if (approver == UInt64.MaxValue)
                return;

            SwordTeamMember tempMember = null;
            // The target must be in the local member list, because its MemberName fills the
            // confirmation text.
            if (!swordteamInfo.SwordTeamMemberList.TryGetValue(approver, out tempMember))
                return;

            // The chosen guid is kept in this field until the box is answered. The OK callback
            // reads it and both callbacks reset it to UInt64.MaxValue, so a later confirm cannot
            // reuse a stale target.
            m_CacheChangeMasterGuid = approver;

            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{7107}", tempMember.MemberName),
                                                 string.Empty, MsgBoxChangeSwordTeamMasterOK, MsgBoxChangeSwordTeamMasterCancel, MessageBoxController.PASSWORD.INVALID);
        }

        // 二次确认转让邮此
        void MsgBoxChangeSwordTeamMasterOK()
        {
            // Both conditions are checked again because the team or the cached target may have
            // been cleared while the box was open.
            if (GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamGuid == UInt64.MaxValue || m_CacheChangeMasterGuid == UInt64.MaxValue)
                return;

            if (GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamChiefGuid != GUID)
            {
                Utils.CentreNotice(707);
                return;
            }
            // jobID 0 is the same value ReqKickSwordTeamMember requires of the caller, so this
            // hands over that job. For example, if guid 42 was cached, the packet carries approver
            // 42 and jobID 0, and the cache then goes back to MaxValue.
            new CG_SWORDTEAM_JOB_CHANGE_PAK() { data = { approver = m_CacheChangeMasterGuid, jobID = 0 } }.SendPacket();
            m_CacheChangeMasterGuid = UInt64.MaxValue;
        }

        //二次确认转让邮此取消 
        void MsgBoxChangeSwordTeamMasterCancel()
        {
            m_CacheChangeMasterGuid = UInt64.MaxValue;
        }

        // 判断是否是队长
        public bool IsTeamLeader()
        {
            // A TeamID of -1 means no team. Otherwise the leader is whoever sits in member slot 0.
            if (GameManager.PlayerDataPool.TeamInfo.TeamID == -1)
                return false;

            if (GUID == GameManager.PlayerDataPool.TeamInfo.GetTeamMember(0).Guid)
                return true;

            return false;
        }
        public bool IsTeamLeader(UInt64 guid)
        {
            // This is the same rule as the overload above, applied to any guid. An empty guid
            // always returns false.
            if (GameManager.PlayerDataPool.TeamInfo.TeamID == -1 || guid == UInt64.MaxValue)
                return false;

            if (guid == GameManager.PlayerDataPool.TeamInfo.GetTeamMember(0).Guid)
                return true;

            return false;
        }

        // 请求邀请组队
        public void ReqInviteTeam(UInt64 playerGuid, int inviteType = 0)
        {
            // The invite is blocked only when the player already has a team and it is full.
            // Without a team, the request always goes out.
            if (GameManager.PlayerDataPool.IsHaveTeam() && GameManager.PlayerDataPool.TeamInfo.IsFull())
            {
                Utils.CentreNotice(48);
                return;
            }

             // The target id and level range are taken from the pool's current selection when the
             // call is made, not supplied by the caller.
             new CG_REQ_TEAM_INVITE_PAK()
            {
                data =
                {
                    guid = playerGuid,
                    targetId = GameManager.PlayerDataPool.SelectTargetId,
                    minLv = GameManager.PlayerDataPool.TargetMinLv,
                    maxLv = GameManager.PlayerDataPool.TargetMaxLv,
                    invitetype = inviteType
                }
            }.SendPacket();
        }

        // 请求申请入队
        public void ReqJoinTeam(UInt64 teamMemberGuid)
        {
            new CG_REQ_TEAM_JOIN_PAK()
            {
                data =
                {
                    teamMemberGuid = teamMemberGuid
            }
            }.SendPacket();
        }

        // 请求接受入队
        public void ReqAllowJoin(UInt64 m_RequesterGuid)
        {
            // This method only ever sends result 1; no other result is produced here.
            new CG_JOIN_TEAM_REQUEST_RESULT_PAK()
            {
                data =
                {
                    requesterGuid = m_RequesterGuid,
                    result = 1
            } }.SendPacket();
        }

        //清空申请列表
        public void ReqCleanList()
        {
            var pak = new CG_CLEAN_TEAM_APPLICANTLIST_PAK();
            pak.SendPacket();
        }

        // 请求离队
        public void ReqLeaveTeam()
        {
            // With any employed mercenaries, the prompt uses dictionary text 1519 instead of 5241.
            // Both prompts lead to the same callbacks.
            if( PVPData.MercenaryEmployedList.Count > 0 )
            {
                MessageBoxController.OpenOKCancelBox(
                        StrDictionary.GetDicByID(1519), 
                        string.Empty,
                        LeaveTeamOk,
                        LeaveTeamCancel,
                        MessageBoxController.PASSWORD.INVALID);
                return;
            }

            MessageBoxController.OpenOKCancelBox(
                        StrDictionary.GetDicByID(5241),
                        string.Empty,
                        LeaveTeamOk,
                        LeaveTeamCancel,
                        MessageBoxController.PASSWORD.INVALID);
        }

        void LeaveTeamOk()
        {
            // TeamID is read when the player confirms, not when the prompt opened.
            new CG_REQ_TEAM_LEAVE_PAK()
            {
                data =
                {
                    teamID = GameManager.PlayerDataPool.TeamInfo.TeamID
            }}.SendPacket();
        }

        void LeaveTeamCancel()
        {
            //do nothing here
        }

        // 队长踢人
        public void ReqKickTeamMember(UInt64 teamMemberGuid)
        {
            // 输入参数有效性检查
            if ( teamMemberGuid == UInt64.MaxValue )
                return;

            // Only the empty guid is filtered here; no leader check is made before sending.
            new CG_REQ_TEAM_KICK_MEMBER_PAK()
            {
                data =
                {
                    teamMemberGuid = teamMemberGuid
                }
            }.SendPacket();
        }

        // 请求队长转让
        public void ReqChangeTeamLeader(UInt64 teamMemberGuid)
        {
            // 输入参数有效性检查
            if (teamMemberGuid == UInt64.MaxValue)
                return;

            new CG_REQ_TEAM_CHANGE_LEADER_PAK()
            {
                data =
                {
                    teamMemberGuid = teamMemberGuid
                }
            }.SendPacket();
        }

        // 离队
        public void LeaveTeam()
        {
            // The team data is cleared before any UI is touched, so every refresh below runs
            // against an empty team. Each window is reached through Instance() and skipped when it
            // returns null.
            GameManager.PlayerDataPool.TeamInfo.CleanUp();
            if (TeamList.Instance() != null)
            {
                TeamList.Instance().ClearTeamListUI();
            }

            // The team chat flag is cleared and the chat red dot refreshed only when it was set,
            // which avoids a needless refresh.
            if (GameManager.PlayerDataPool.ChatHistory.NewChat_Team)
            {
                GameManager.PlayerDataPool.ChatHistory.NewChat_Team = false;
                GameManager.PlayerDataPool.HandleUpdateNewChatRed();
            }

            if (ChatInfoController.Instance() != null)
            {
                ChatInfoController.Instance().UpdateTabShow("Team");
            }

            if (ChatFrameController.Instance() != null)
            {
                ChatFrameController.Instance().UpdateVoiceBtnShow();
            }

            if (LeftInfoController.Instance() != null)
            {
                LeftInfoController.Instance().UpdateRedFlagShow();
            }

            if (AutoCombatFlagController.Instance() != null)
            {
                AutoCombatFlagController.Instance().UpdateSingleFlag();
            }
        }

        // 跟随设置
        public override bool IsInTeamFollow
        {
            // The value is stored in the data pool, not on this object, so the getter reads
            // whatever the pool currently holds.
            set
            {
                GameManager.PlayerDataPool.IsInTeamFollow = value;
                // 进入跟随时，需要打断自动战斗动作
                if (GameManager.PlayerDataPool.IsInTeamFollow)
                    BreakAutoCombatState(true);
            }
            get
            {
                return GameManager.PlayerDataPool.IsInTeamFollow;
            }
        }

        // 请求组队跟随
        public void AskTeamFollow()
        {
            // This returns early if following is already on, so a repeat call sends nothing and
            // does not break collecting.
            if (IsInTeamFollow)
                return;

            CG_ASK_FOLLOW_PAK pak = new CG_ASK_FOLLOW_PAK();
            // The ask packet is sent first. Collecting is broken on ObjManager.MainPlayer
            // afterwards, and only if it is set.
            pak.SendPacket();

            // 跟随打断采集
            if (ObjManager.MainPlayer != null)
                ObjManager.MainPlayer.BreakCollect();
        }

        // 请求发起跟随
        public void ReqTeamFollow(UInt64 playerGuid)
        {
            // 输入参数有效性检查
            if (playerGuid == UInt64.MaxValue)
                return;

            new CG_TEAM_INVITEFOLLOW_PAK()
            {
                data =
                {
                    memberGuid = playerGuid
            }}.SendPacket();
        }

        // 请求解散跟随
        public void AskLeaveTeamFollow()
        {
            // This is the mirror of AskTeamFollow: nothing is sent unless following is currently
            // on.
            if (!IsInTeamFollow)
                return;

            CG_ASK_QUITFOLLOW_PAK pak = new CG_ASK_QUITFOLLOW_PAK();
            pak.SendPacket();
        }

        // 请求召集队友
        public void ReqCallMember()
        {
            CG_TEAM_CALLMEMBER_PAK pak = new CG_TEAM_CALLMEMBER_PAK();
            pak.SendPacket();

            // 召唤打断采集
            if (ObjManager.MainPlayer != null)
                ObjManager.MainPlayer.BreakCollect();
        }

        // 请求加好友通过组队
        public void ReqAddFriendToTeam()
        {
            TeamMember[] members = GameManager.PlayerDataPool.TeamInfo.teamMember;
            // Every slot is visited. Invalid slots, the local player and anyone already in
            // FriendList are skipped, so each remaining member gets one add request.
            for (Int32 i = 0; i < members.Length; i++)
            {
                if (members[i].IsValid())
                {
                    UInt64 guid = members[i].Guid;
                    if (guid != GUID
                        && !GameManager.PlayerDataPool.FriendList.IsExist(guid))
                    {
                        ReqAddFriend(guid, Games.GlobeDefine.AddFrienType.RETTYPE_TRYADD, 0, string.Empty);
                    }
                }
            }
        }

        // 更新自动组队  
        void UpdateAutoTeam()
        {
            // AutoTeamCD drops by one per call, so its units are calls of this method. For
            // example, with CD 1 it becomes 0 on the next call, which clamps it, offers the
            // prompts and restarts both counters. With CD 0 this block does nothing.
            if (GameManager.PlayerDataPool.AutoTeamCD > 0)
            {
                --GameManager.PlayerDataPool.AutoTeamCD;  // 客户端按照服务器计时自行减少CD

                if (GameManager.PlayerDataPool.AutoTeamCD <= 0)
                {
                    GameManager.PlayerDataPool.AutoTeamCD = 0;

                    // IsAutoCallMisCopyScene opens its own prompt and returns true when it does.
                    // In that case the GuYongUI prompt is not opened, so only one prompt appears
                    // per expiry.
                    if( !IsAutoCallMisCopyScene() ) 
                    {
                        GuYongUI();
                    }

                    // The restart and reset run whichever prompt was chosen, or if neither was.
                    GameManager.PlayerDataPool.StartAutoTeamCountDown();
                    GameManager.PlayerDataPool.ResetBigWorldCopySceneWait();

                  
                }
            }

            // 自动入大世界副本场景判断
            if( GameManager.PlayerDataPool.BigWorldCpySceneWait > 0 )
            {
                // A second, independent countdown shares this method. It is reset whenever
                // AutoTeamCD expires, so the big-world offer follows each auto-team cycle.
                GameManager.PlayerDataPool.BigWorldCpySceneWait--;

                if( GameManager.PlayerDataPool.BigWorldCpySceneWait <= 0 )
                {
                    Games.Table.Tab_TeamPlatform ttp = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.AutoTeamTargetId);
                    // If the target row is missing, this returns before the reset below.
                    // BigWorldCpySceneWait then stays at zero and this block idles until something
                    // resets it.
                    if (ttp == null)
                        return;

                    // The prompt needs all three: a big-world connection, the config switch, and a
                    // target scene that IsSceneValidInBigWorld accepts. The wait is reset either
                    // way.
                    if (GameManager.IsConnectBW && Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenBigWorldCopyScene && IsSceneValidInBigWorld(ttp.SceneID))
                    {
                        MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(7004), string.Empty, 
                            AgreeConnectBW, DisagreeConnectBW, MessageBoxController.PASSWORD.INVALID);
                    }

                    GameManager.PlayerDataPool.ResetBigWorldCopySceneWait();
                }
            }
        }

        bool IsAutoCallMisCopyScene()
        {
            // This returns true only after it has opened the box. The cancel callback is null, so
            // declining just closes it.
            if (GameManager.PlayerDataPool.AutoTeamState == false)
                return false;

            if (Games.GlobeDefine.MisConstVal.IsSpecialMisCopySceneTeamTargetId(GameManager.PlayerDataPool.AutoTeamTargetId ) == false)
                return false;

            MessageBoxController.OpenOKCancelBox(
                StrDictionary.GetDicByID(5728),
                string.Empty,
                OnSingleCallMisCopyScene,
                null,
                MessageBoxController.PASSWORD.INVALID);
            return true;
         }

        void OnSingleCallMisCopyScene()
        {
            Games.Table.Tab_TeamPlatform ttp = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.AutoTeamTargetId);
            if (ttp == null)
            {
                return;
            }

           // Grade is fixed at 0. Mode is 1 when the player has a team and 0 when alone. After
           // sending, the auto-team search is ended.
           new CG_OPEN_COPYSCENE_PAK()
            {
                data =
                {
                    SceneID = ttp.SceneID,
                    Grade = 0,
                    Mode = (GameManager.PlayerDataPool.IsHaveTeam()) ? 1 : 0
                }
            }.SendPacket();

            AutoTeamData.EndAutoTeam();
        }

        bool IsSceneValidInBigWorld(Int32 SceneID)
        {
            // The second argument to GetSceneClassByID is fixed at 0. The scene counts only when
            // its row exists and IsBigWorldLoad is positive.
            Games.Table.Tab_SceneClass tab = Games.Table.TableManager.GetSceneClassByID(SceneID, 0);
            if (tab != null && tab.IsBigWorldLoad > 0)
                return true;
            else
                return false;
        }

        // 自动组队谷勇
	    void GuYongUI()
	    {
            // These guards run in order and any one of them silences the prompt: auto-team on,
            // target row found, fewer than 3 members, MercenaryTimesLeft above 0, and CanMercenary
            // equal to 1.
            if (GameManager.PlayerDataPool.AutoTeamState == false)
            {
                return;
            }

            Games.Table.Tab_TeamPlatform ttp = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.AutoTeamTargetId);
            if (ttp == null)
            {
                return;
            }

            if (GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount() >= 3)
            {
                return;
            }

            if (PVPData.MercenaryTimesLeft <= 0)
            {
                return;
            }

            if (ttp.CanMercenary != 1)
            {
                return;
            }

		    MessageBoxController.OpenOKCancelBox(
			    StrDictionary.GetDicByID(1866), 
			    string.Empty,
                AgreeGuYong,
                DisagreeGuYong,
			    MessageBoxController.PASSWORD.INVALID);
	    }

        void AgreeConnectBW()
        {
            // The current auto-team search is ended before the big-world one begins. If the target
            // row is gone, the player is left with neither.
            AutoTeamData.EndAutoTeam();

            Games.Table.Tab_TeamPlatform ttp = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.AutoTeamTargetId);
            if (ttp != null)
                AutoTeamData.BeginAutoTeam_BW(ttp.SceneID, ttp.Grade, GameManager.PlayerDataPool.TargetMinLv, GameManager.PlayerDataPool.TargetMaxLv, GameManager.PlayerDataPool.AutoTeamTargetId);
        }

        void DisagreeConnectBW()
        {
        }

        void AgreeGuYong()
        {
            // These checks repeat GuYongUI's because the state can change while the box is open.
            // They also stop the request when MercenaryWindow is already open or the team's
            // TargetId differs from the auto-team target.
            if (GameManager.PlayerDataPool.AutoTeamState == false)
            {
                return;
            }

            if( GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount() >= 3 )
            {
                return;
            }

            if( MercenaryWindow.Instance() != null ) // 谷勇界面已经开启
            {
                return;
            }

            int targetId = GameManager.PlayerDataPool.AutoTeamTargetId;
            if( GameManager.PlayerDataPool.IsHaveTeam() && targetId != GameManager.PlayerDataPool.TeamInfo.TargetId )
            {
                return;
            }

            Games.Table.Tab_TeamPlatform ttp = Team.GetTeamPlatfInfo(targetId);
            if (ttp == null || ttp.CanMercenary != 1)
            {
                return;
            }

            // The defaults 1 and Team.GetMaxLevel() are used only on the no-team path, as inputs
            // to Team.GetLv. With a team, the team's own MinLevel and MaxLevel replace them
            // outright.
            int minLv = 1;
            int maxLv = Team.GetMaxLevel();

            // 玩家有队伍但不是队长，谷勇等级限制取队伍(队长)的等级范围
            if (GameManager.PlayerDataPool.IsHaveTeam())
            {
                minLv = GameManager.PlayerDataPool.TeamInfo.MinLevel;
                maxLv = GameManager.PlayerDataPool.TeamInfo.MaxLevel;
            }
            else 
            {
                minLv = Team.GetLv( targetId, minLv, ttp.MinLevel, true, ttp.IsAll == 1 );
                maxLv = Team.GetLv( targetId, maxLv, ttp.MinLevel, false, ttp.IsAll == 1 );
            }

            // The request carries the row's SceneID and Grade together with the target id and the
            // level range chosen above.
            new CG_MERCENARY_LIST_REQ_PAK()
            {
                data =
                {
                    sceneclass = ttp.SceneID,
                    diffcult = ttp.Grade,
                    targetId = targetId,
                    minLv = minLv,
                    maxLv = maxLv
            }}.SendPacket();
        }

        void DisagreeGuYong()
        {
        }
    }
}
