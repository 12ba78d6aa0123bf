/*
 * Routes one received message to its handler using the message's integer ID. ReceivePacket
 * switches on messageID. Each matching case calls the static Deserialize of one message type on
 * packetData, then passes the returned object to the static ReceivePacket of the handler type
 * whose name pairs with it, and leaves the switch. The class has no fields, so calls share nothing
 * here and need no set-up order. An ID with no matching case leaves the switch without the stream
 * being read.
 */
using System.IO;
using ProtobufPacket;

/// <summary>
/// The class has no fields and one static member, so it keeps no state between calls. The whole
/// mapping from ID to message type is the set of case labels in ReceivePacket, fixed at compile
/// time. Nothing in the class is shared, so two calls running at once cannot interfere with each
/// other here. A handler may still call back into ReceivePacket, because no half-finished state
/// exists to be disturbed.
/// </summary>
public class PacketDispatcher
{
    /// <summary>
    /// The caller has already separated the ID from the message body. This method does not seek,
    /// rewind, wrap or dispose packetData, so the caller keeps ownership of the stream. The caller
    /// must also leave its position where the selected Deserialize expects to start reading.
    /// Nothing is returned, so the caller cannot tell a matched ID from an unmatched one through
    /// this method.
    /// </summary>
    public static void ReceivePacket(int messageID, Stream packetData)
    {
        // The switch only compares messageID with constant labels, so the order the labels are
        // written in has no effect on which case runs. That is why labels 3 and 4 at the very
        // bottom are still found. The labels are sparse, from 2 up to 1082. Any other value,
        // including zero, negatives and anything above 1082, runs no statement, because there is
        // no default section. C# rejects duplicate labels at compile time, so each ID reaches one
        // case at most.
        switch (messageID)
        {
            // Worked case: messageID 2 selects this label. GC_LOGIN_RET.Deserialize(packetData)
            // runs first, because C# evaluates an argument before calling the method that receives
            // it. Only after it returns does GC_LOGIN_RET_Handler.ReceivePacket run with the
            // resulting object. If Deserialize throws, the handler is never called. This method
            // has no try or catch, so the exception passes straight to whoever called
            // PacketDispatcher.ReceivePacket.
            case 2:
                // The handler runs synchronously, on the caller's thread and inside this call, so
                // the dispatcher returns only after the handler finishes. A slow handler therefore
                // holds up whatever loop feeds messages in here. The object from Deserialize goes
                // to the handler without any check, so the handler receives exactly what
                // Deserialize returned. The dispatcher keeps no reference to that object
                // afterwards.
                GC_LOGIN_RET_Handler.ReceivePacket(GC_LOGIN_RET.Deserialize(packetData));
                // Every case ends with break because C# does not allow control to fall from one
                // non-empty case section into the next. Deleting a break is therefore a compile
                // error, not a quiet change in routing. To add a message type, write a label with
                // an unused ID, call that type's Deserialize on packetData, and pass the result to
                // its paired handler, ending with break.
                break;
            // Between labels 2 and 9, the only other IDs handled are 3 and 4, which sit at the end
            // of the switch. IDs 5, 6, 7 and 8 have no label. A message with one of those IDs is
            // skipped, and its body stays unread in packetData.
            case 9:
                GC_LOGIN_QUEUE_STATUS_Handler.ReceivePacket(GC_LOGIN_QUEUE_STATUS.Deserialize(packetData));
                break;
            case 11:
                GC_CREATE_ROLE_RET_Handler.ReceivePacket(GC_CREATE_ROLE_RET.Deserialize(packetData));
                break;
            case 13:
                GC_SELECT_ROLE_RET_Handler.ReceivePacket(GC_SELECT_ROLE_RET.Deserialize(packetData));
                break;
            case 14:
                GC_NOTICE_Handler.ReceivePacket(GC_NOTICE.Deserialize(packetData));
                break;
            case 16:
                GC_ENTER_SCENE_Handler.ReceivePacket(GC_ENTER_SCENE.Deserialize(packetData));
                break;
            case 18:
                GC_CREATE_NPC_Handler.ReceivePacket(GC_CREATE_NPC.Deserialize(packetData));
                break;
            case 19:
                GC_CREATE_PLAYER_Handler.ReceivePacket(GC_CREATE_PLAYER.Deserialize(packetData));
                break;
            case 20:
                GC_DELETE_OBJ_Handler.ReceivePacket(GC_DELETE_OBJ.Deserialize(packetData));
                break;
            case 21:
                GC_SYNC_TITLEINFO_Handler.ReceivePacket(GC_SYNC_TITLEINFO.Deserialize(packetData));
                break;
            case 22:
                GC_UPDATE_TITLE_Handler.ReceivePacket(GC_UPDATE_TITLE.Deserialize(packetData));
                break;
            case 24:
                GC_BROADCAST_CURTITLE_Handler.ReceivePacket(GC_BROADCAST_CURTITLE.Deserialize(packetData));
                break;
            case 26:
                GC_LOCK_CURTITLE_Handler.ReceivePacket(GC_LOCK_CURTITLE.Deserialize(packetData));
                break;
            // Labels 28 through 61 route GC_GUILD_ types, but the numbers are not consecutive. IDs
            // 30, 32–34, 36, 38, 40–43, 45, 47–49, 51, 53–55, 57, 59 and 60 have no label.
            // Grouping related labels only helps a reader. Matching is by value alone, so a label
            // could be moved anywhere in the switch without changing which handler a message
            // reaches.
            case 28:
                GC_GUILD_RET_LIST_Handler.ReceivePacket(GC_GUILD_RET_LIST.Deserialize(packetData));
                break;
            case 29:
                GC_GUILD_RET_PRESERVE_LIST_Handler.ReceivePacket(GC_GUILD_RET_PRESERVE_LIST.Deserialize(packetData));
                break;
            case 31:
                GC_GUILD_RET_INFO_Handler.ReceivePacket(GC_GUILD_RET_INFO.Deserialize(packetData));
                break;
            case 35:
                GC_GUILD_CREATE_Handler.ReceivePacket(GC_GUILD_CREATE.Deserialize(packetData));
                break;
            case 37:
                GC_GUILD_JOIN_Handler.ReceivePacket(GC_GUILD_JOIN.Deserialize(packetData));
                break;
            case 39:
                GC_GUILD_LEAVE_Handler.ReceivePacket(GC_GUILD_LEAVE.Deserialize(packetData));
                break;
            case 44:
                GC_GUILD_RET_LEVELUP_Handler.ReceivePacket(GC_GUILD_RET_LEVELUP.Deserialize(packetData));
                break;
            case 46:
                GC_GUILD_INVITE_CONFIRM_Handler.ReceivePacket(GC_GUILD_INVITE_CONFIRM.Deserialize(packetData));
                break;
            case 50:
                GC_GUILD_UPDATE_AUTHORITY_Handler.ReceivePacket(GC_GUILD_UPDATE_AUTHORITY.Deserialize(packetData));
                break;
            case 52:
                GC_GUILD_RET_QUICKJOIN_Handler.ReceivePacket(GC_GUILD_RET_QUICKJOIN.Deserialize(packetData));
                break;
            case 56:
                GC_GUILD_RET_RESET_ADDITION_ATTR_Handler.ReceivePacket(GC_GUILD_RET_RESET_ADDITION_ATTR.Deserialize(packetData));
                break;
            case 58:
                GC_GUILD_SEND_FINAL_ADDITION_ATTR_Handler.ReceivePacket(GC_GUILD_SEND_FINAL_ADDITION_ATTR.Deserialize(packetData));
                break;
            case 61:
                GC_GUILD_RET_SET_QUICKJOIN_Handler.ReceivePacket(GC_GUILD_RET_SET_QUICKJOIN.Deserialize(packetData));
                break;
            // Labels 63 and 64 are consecutive, but the next label is 71, so IDs 65 through 70
            // reach no handler. Renumbering a label moves every message with the new ID to this
            // handler. Messages still arriving with the old ID then fall out of the switch
            // unhandled, and nothing reports it.
            case 63:
                GC_MOVE_Handler.ReceivePacket(GC_MOVE.Deserialize(packetData));
                break;
            case 64:
                GC_STOP_Handler.ReceivePacket(GC_STOP.Deserialize(packetData));
                break;
            case 71:
                GC_NEAR_PLAYERLIST_Handler.ReceivePacket(GC_NEAR_PLAYERLIST.Deserialize(packetData));
                break;
            case 72:
                GC_NEAR_TEAMLIST_Handler.ReceivePacket(GC_NEAR_TEAMLIST.Deserialize(packetData));
                break;
            case 73:
                GC_TEAM_SYNC_TEAMINFO_Handler.ReceivePacket(GC_TEAM_SYNC_TEAMINFO.Deserialize(packetData));
                break;
            case 74:
                GC_TEAM_SYNC_APPLICANTINFO_Handler.ReceivePacket(GC_TEAM_SYNC_APPLICANTINFO.Deserialize(packetData));
                break;
            case 75:
                GC_JOIN_TEAM_INVITE_Handler.ReceivePacket(GC_JOIN_TEAM_INVITE.Deserialize(packetData));
                break;
            case 79:
                GC_TEAM_LEAVE_Handler.ReceivePacket(GC_TEAM_LEAVE.Deserialize(packetData));
                break;
            case 81:
                GC_RET_TEAMPLATFORMINFO_Handler.ReceivePacket(GC_RET_TEAMPLATFORMINFO.Deserialize(packetData));
                break;
            case 83:
                GC_RET_AUTOTEAM_Handler.ReceivePacket(GC_RET_AUTOTEAM.Deserialize(packetData));
                break;
            case 88:
                GC_UPDATE_FOLLOWSTATE_Handler.ReceivePacket(GC_UPDATE_FOLLOWSTATE.Deserialize(packetData));
                break;
            case 90:
                GC_TEAM_CALLMEMBER_Handler.ReceivePacket(GC_TEAM_CALLMEMBER.Deserialize(packetData));
                break;
            // No label covers 91 to 95. The run from 96 to 116 is much denser, with only 97, 98,
            // 105, 108, 110 and 114 left unused. Before giving a new message an ID, search every
            // label, including 3 and 4 at the end, because a duplicate is only caught when the
            // code is compiled.
            case 96:
                GC_ADDFRIEND_Handler.ReceivePacket(GC_ADDFRIEND.Deserialize(packetData));
                break;
            case 99:
                GC_RET_FRIEND_USERINFO_Handler.ReceivePacket(GC_RET_FRIEND_USERINFO.Deserialize(packetData));
                break;
            case 100:
                GC_DELFRIEND_Handler.ReceivePacket(GC_DELFRIEND.Deserialize(packetData));
                break;
            case 101:
                GC_NOTICE_ADDED_FRIEND_Handler.ReceivePacket(GC_NOTICE_ADDED_FRIEND.Deserialize(packetData));
                break;
            case 102:
                GC_SYC_FRIEND_STATE_Handler.ReceivePacket(GC_SYC_FRIEND_STATE.Deserialize(packetData));
                break;
            case 103:
                GC_SYC_FRIEND_INFO_Handler.ReceivePacket(GC_SYC_FRIEND_INFO.Deserialize(packetData));
                break;
            case 104:
                GC_SYC_FULL_FRIEND_LIST_Handler.ReceivePacket(GC_SYC_FULL_FRIEND_LIST.Deserialize(packetData));
                break;
            case 106:
                GC_ADDBLACKLIST_Handler.ReceivePacket(GC_ADDBLACKLIST.Deserialize(packetData));
                break;
            case 107:
                GC_SYC_FULL_BLACK_LIST_Handler.ReceivePacket(GC_SYC_FULL_BLACK_LIST.Deserialize(packetData));
                break;
            case 109:
                GC_DELBLACKLIST_Handler.ReceivePacket(GC_DELBLACKLIST.Deserialize(packetData));
                break;
            case 111:
                GC_FINDPLAYER_Handler.ReceivePacket(GC_FINDPLAYER.Deserialize(packetData));
                break;
            case 112:
                GC_SYC_FULL_RECENTCONTACT_LIST_Handler.ReceivePacket(GC_SYC_FULL_RECENTCONTACT_LIST.Deserialize(packetData));
                break;
            case 113:
                GC_ADDRECENTCONTACTLIST_Handler.ReceivePacket(GC_ADDRECENTCONTACTLIST.Deserialize(packetData));
                break;
            case 115:
                GC_DELRECENTCONTACTLIST_Handler.ReceivePacket(GC_DELRECENTCONTACTLIST.Deserialize(packetData));
                break;
            // A message's type is decided only by its ID. The dispatcher never looks inside the
            // stream. If a body written for another type arrives under ID 116, it is still handed
            // to GC_TELEMOVE.Deserialize. What happens then depends entirely on that method.
            case 116:
                GC_TELEMOVE_Handler.ReceivePacket(GC_TELEMOVE.Deserialize(packetData));
                break;
            case 117:
                GC_MISSION_SYNC_LIST_Handler.ReceivePacket(GC_MISSION_SYNC_LIST.Deserialize(packetData));
                break;
            case 119:
                GC_MISSION_ACCEPT_RET_Handler.ReceivePacket(GC_MISSION_ACCEPT_RET.Deserialize(packetData));
                break;
            case 121:
                GC_MISSION_COMMIT_RET_Handler.ReceivePacket(GC_MISSION_COMMIT_RET.Deserialize(packetData));
                break;
            case 123:
                GC_MISSION_ABANDON_RET_Handler.ReceivePacket(GC_MISSION_ABANDON_RET.Deserialize(packetData));
                break;
            case 124:
                GC_MISSION_STATE_Handler.ReceivePacket(GC_MISSION_STATE.Deserialize(packetData));
                break;
            case 125:
                GC_MISSION_PARAM_Handler.ReceivePacket(GC_MISSION_PARAM.Deserialize(packetData));
                break;
            case 126:
                GC_DROPITEM_INFO_Handler.ReceivePacket(GC_DROPITEM_INFO.Deserialize(packetData));
                break;
            case 128:
                GC_RET_PICKUP_ITEM_Handler.ReceivePacket(GC_RET_PICKUP_ITEM.Deserialize(packetData));
                break;
            case 130:
                GC_RET_SELOBJ_INFO_Handler.ReceivePacket(GC_RET_SELOBJ_INFO.Deserialize(packetData));
                break;
            case 131:
                GC_SYNSELTRAGET_ATTR_Handler.ReceivePacket(GC_SYNSELTRAGET_ATTR.Deserialize(packetData));
                break;
            case 133:
                GC_SYNC_COMMONDATA_Handler.ReceivePacket(GC_SYNC_COMMONDATA.Deserialize(packetData));
                break;
            case 134:
                GC_SYNC_COMMONFLAG_Handler.ReceivePacket(GC_SYNC_COMMONFLAG.Deserialize(packetData));
                break;
            case 136:
                GC_ASK_COMMONFLAG_RET_Handler.ReceivePacket(GC_ASK_COMMONFLAG_RET.Deserialize(packetData));
                break;
            case 137:
                GC_MAIL_UPDATE_Handler.ReceivePacket(GC_MAIL_UPDATE.Deserialize(packetData));
                break;
            case 138:
                GC_MAIL_DELETE_Handler.ReceivePacket(GC_MAIL_DELETE.Deserialize(packetData));
                break;
            case 141:
                GC_PLAYSTORY_Handler.ReceivePacket(GC_PLAYSTORY.Deserialize(packetData));
                break;
            case 143:
                GC_MOUNTCOLLECTED_FLAG_Handler.ReceivePacket(GC_MOUNTCOLLECTED_FLAG.Deserialize(packetData));
                break;
            case 144:
                GC_MOUNT_DATA_Handler.ReceivePacket(GC_MOUNT_DATA.Deserialize(packetData));
                break;
            case 146:
                GC_MOUNT_MARK_RET_Handler.ReceivePacket(GC_MOUNT_MARK_RET.Deserialize(packetData));
                break;
            // Worked gap: after 146 the next labels are 149, 154 and 159. IDs 147, 148, 150–153
            // and 155–158 therefore match nothing. For any of these, packetData passes through
            // untouched, and a null stream raises nothing here because it is never used.
            case 149:
                GC_UPDATEITEM_Handler.ReceivePacket(GC_UPDATEITEM.Deserialize(packetData));
                break;
            case 154:
                GC_ITEMPACK_RESIZE_Handler.ReceivePacket(GC_ITEMPACK_RESIZE.Deserialize(packetData));
                break;
            case 159:
                GC_RET_RANK_Handler.ReceivePacket(GC_RET_RANK.Deserialize(packetData));
                break;
            case 161:
                GC_CHAT_Handler.ReceivePacket(GC_CHAT.Deserialize(packetData));
                break;
            case 163:
                GC_CDTIME_UPDATE_Handler.ReceivePacket(GC_CDTIME_UPDATE.Deserialize(packetData));
                break;
            case 164:
                GC_BROADCAST_ATTR_Handler.ReceivePacket(GC_BROADCAST_ATTR.Deserialize(packetData));
                break;
            case 165:
                GC_SYN_ATTR_Handler.ReceivePacket(GC_SYN_ATTR.Deserialize(packetData));
                break;
            case 167:
                GC_RET_RELIVE_Handler.ReceivePacket(GC_RET_RELIVE.Deserialize(packetData));
                break;
            case 168:
                GC_RET_USE_SKILL_Handler.ReceivePacket(GC_RET_USE_SKILL.Deserialize(packetData));
                break;
            case 169:
                GC_DAMAGEBOARD_INFO_Handler.ReceivePacket(GC_DAMAGEBOARD_INFO.Deserialize(packetData));
                break;
            case 170:
                GC_PLAY_EFFECT_Handler.ReceivePacket(GC_PLAY_EFFECT.Deserialize(packetData));
                break;
            case 171:
                GC_SYN_SKILLINFO_Handler.ReceivePacket(GC_SYN_SKILLINFO.Deserialize(packetData));
                break;
            case 172:
                GC_UPDATE_ANIMATION_STATE_Handler.ReceivePacket(GC_UPDATE_ANIMATION_STATE.Deserialize(packetData));
                break;
            case 173:
                GC_REMOVEEFFECT_Handler.ReceivePacket(GC_REMOVEEFFECT.Deserialize(packetData));
                break;
            case 174:
                GC_ATTACKFLY_Handler.ReceivePacket(GC_ATTACKFLY.Deserialize(packetData));
                break;
            case 175:
                GC_CREATE_SNARE_Handler.ReceivePacket(GC_CREATE_SNARE.Deserialize(packetData));
                break;
            case 176:
                GC_UPDATE_NEEDIMPACTINFO_Handler.ReceivePacket(GC_UPDATE_NEEDIMPACTINFO.Deserialize(packetData));
                break;
            case 178:
                GC_UPDATE_STAMINA_TIME_Handler.ReceivePacket(GC_UPDATE_STAMINA_TIME.Deserialize(packetData));
                break;
            case 179:
                GC_CLEAR_ITEMPACK_NEWLIST_Handler.ReceivePacket(GC_CLEAR_ITEMPACK_NEWLIST.Deserialize(packetData));
                break;
            // After 179 the next label is 182, so 180 and 181 are unhandled. The labels then step
            // through 184, 186 and 189. Each case makes exactly one Deserialize call and one
            // handler call. Any extra step for a single message type, such as checking the object
            // first, would go between these two calls and the break of its own case, leaving all
            // other cases unchanged.
            case 182:
                GC_REQUEST_INTERACT_Handler.ReceivePacket(GC_REQUEST_INTERACT.Deserialize(packetData));
                break;
            case 184:
                GC_MAKE_INTERACT_Handler.ReceivePacket(GC_MAKE_INTERACT.Deserialize(packetData));
                break;
            case 186:
                GC_CANCEL_INTERACT_Handler.ReceivePacket(GC_CANCEL_INTERACT.Deserialize(packetData));
                break;
            case 189:
                GC_COPYSCENE_RESULT_Handler.ReceivePacket(GC_COPYSCENE_RESULT.Deserialize(packetData));
                break;
            case 190:
                GC_SYNC_COPYSCENECOUNT_Handler.ReceivePacket(GC_SYNC_COPYSCENECOUNT.Deserialize(packetData));
                break;
            case 191:
                GC_UI_NEWGUIDE_Handler.ReceivePacket(GC_UI_NEWGUIDE.Deserialize(packetData));
                break;
            case 192:
                GC_MISSION_IGNOREMISPREFLAG_Handler.ReceivePacket(GC_MISSION_IGNOREMISPREFLAG.Deserialize(packetData));
                break;
            case 194:
                GC_FAMILY_RET_LIST_Handler.ReceivePacket(GC_FAMILY_RET_LIST.Deserialize(packetData));
                break;
            case 196:
                GC_FAMILY_RET_INFO_Handler.ReceivePacket(GC_FAMILY_RET_INFO.Deserialize(packetData));
                break;
            case 198:
                GC_FAMILY_CREATE_Handler.ReceivePacket(GC_FAMILY_CREATE.Deserialize(packetData));
                break;
            case 200:
                GC_FAMILY_JOIN_Handler.ReceivePacket(GC_FAMILY_JOIN.Deserialize(packetData));
                break;
            case 202:
                GC_FAMILY_LEAVE_Handler.ReceivePacket(GC_FAMILY_LEAVE.Deserialize(packetData));
                break;
            case 205:
                GC_FAMILY_INVITE_CONFIRM_Handler.ReceivePacket(GC_FAMILY_INVITE_CONFIRM.Deserialize(packetData));
                break;
            case 209:
                GC_FLY_DATA_Handler.ReceivePacket(GC_FLY_DATA.Deserialize(packetData));
                break;
            case 210:
                GC_FLIGHT_Handler.ReceivePacket(GC_FLIGHT.Deserialize(packetData));
                break;
            case 211:
                GC_SKILL_FINISH_Handler.ReceivePacket(GC_SKILL_FINISH.Deserialize(packetData));
                break;
            case 212:
                GC_COPYSCENE_INVITE_Handler.ReceivePacket(GC_COPYSCENE_INVITE.Deserialize(packetData));
                break;
            case 215:
                GC_RET_COPYSCENE_REWARD_Handler.ReceivePacket(GC_RET_COPYSCENE_REWARD.Deserialize(packetData));
                break;
            case 217:
                GC_QIANKUNDAI_MAKE_Handler.ReceivePacket(GC_QIANKUNDAI_MAKE.Deserialize(packetData));
                break;
            case 218:
                GC_CUTSCENE_PLAY_Handler.ReceivePacket(GC_CUTSCENE_PLAY.Deserialize(packetData));
                break;
            case 221:
                GC_RET_SELFROLEVIEWINFO_Handler.ReceivePacket(GC_RET_SELFROLEVIEWINFO.Deserialize(packetData));
                break;
            case 222:
                GC_SNARESTATE_BROADCAST_Handler.ReceivePacket(GC_SNARESTATE_BROADCAST.Deserialize(packetData));
                break;
            case 224:
                GC_EQUIP_REFINE_RET_Handler.ReceivePacket(GC_EQUIP_REFINE_RET.Deserialize(packetData));
                break;
            case 225:
                GC_SYNC_COMMONDATA64_Handler.ReceivePacket(GC_SYNC_COMMONDATA64.Deserialize(packetData));
                break;
            case 226:
                GC_PLAY_TIMESCALE_Handler.ReceivePacket(GC_PLAY_TIMESCALE.Deserialize(packetData));
                break;
            case 228:
                GC_EQUIP_PERFUSION_RET_Handler.ReceivePacket(GC_EQUIP_PERFUSION_RET.Deserialize(packetData));
                break;
            case 231:
                GC_RET_RANDOMNAMES_Handler.ReceivePacket(GC_RET_RANDOMNAMES.Deserialize(packetData));
                break;
            case 233:
                GC_CHALLENGE_MYDATA_Handler.ReceivePacket(GC_CHALLENGE_MYDATA.Deserialize(packetData));
                break;
            case 235:
                GC_OPPONENT_LIST_Handler.ReceivePacket(GC_OPPONENT_LIST.Deserialize(packetData));
                break;
            case 237:
                GC_CHALLENGERANKLIST_Handler.ReceivePacket(GC_CHALLENGERANKLIST.Deserialize(packetData));
                break;
            case 239:
                GC_CREATE_ZOMBIEPLAYER_Handler.ReceivePacket(GC_CREATE_ZOMBIEPLAYER.Deserialize(packetData));
                break;
            case 240:
                GC_CHALLENGE_REWARD_Handler.ReceivePacket(GC_CHALLENGE_REWARD.Deserialize(packetData));
                break;
            case 241:
                GC_CHALLENGE_HISTORY_Handler.ReceivePacket(GC_CHALLENGE_HISTORY.Deserialize(packetData));
                break;
            case 242:
                GC_CHAR_FACEDIR_Handler.ReceivePacket(GC_CHAR_FACEDIR.Deserialize(packetData));
                break;
            case 249:
                GC_CREATE_CUTSCENE_TRIGGER_Handler.ReceivePacket(GC_CREATE_CUTSCENE_TRIGGER.Deserialize(packetData));
                break;
            case 250:
                GC_DELETE_CUTSCENE_TRIGGER_Handler.ReceivePacket(GC_DELETE_CUTSCENE_TRIGGER.Deserialize(packetData));
                break;
            case 251:
                GC_PLAYCG_Handler.ReceivePacket(GC_PLAYCG.Deserialize(packetData));
                break;
            case 252:
                GC_SHOW_ITEMPROMPT_Handler.ReceivePacket(GC_SHOW_ITEMPROMPT.Deserialize(packetData));
                break;
            case 253:
                GC_UPDATE_FELLOW_Handler.ReceivePacket(GC_UPDATE_FELLOW.Deserialize(packetData));
                break;
            // IDs 254, 255 and 256 have no label. The 253 and 257 labels both route GC_..._FELLOW
            // types even so. Renaming a message type means changing both names in its case, the
            // Deserialize target and the handler. A name that no longer exists stops compilation,
            // rather than routing the message somewhere else.
            case 257:
                GC_CREATE_FELLOW_Handler.ReceivePacket(GC_CREATE_FELLOW.Deserialize(packetData));
                break;
            case 259:
                GC_SYNC_SKILLBARINFO_Handler.ReceivePacket(GC_SYNC_SKILLBARINFO.Deserialize(packetData));
                break;
            case 261:
                GC_OPTUI_Handler.ReceivePacket(GC_OPTUI.Deserialize(packetData));
                break;
            case 263:
                GC_SYNC_PLAYER_PERSONALSPACEINFO_Handler.ReceivePacket(GC_SYNC_PLAYER_PERSONALSPACEINFO.Deserialize(packetData));
                break;
            case 265:
                GC_CALL_FELLOW_RET_Handler.ReceivePacket(GC_CALL_FELLOW_RET.Deserialize(packetData));
                break;
            case 267:
                GC_UNCALL_FELLOW_RET_Handler.ReceivePacket(GC_UNCALL_FELLOW_RET.Deserialize(packetData));
                break;
            case 269:
                GC_PLAYER_PERSONALSPACEINFO_RET_Handler.ReceivePacket(GC_PLAYER_PERSONALSPACEINFO_RET.Deserialize(packetData));
                break;
            case 275:
                GC_RESIZE_FELLOW_PACK_Handler.ReceivePacket(GC_RESIZE_FELLOW_PACK.Deserialize(packetData));
                break;
            case 278:
                GC_TRAIN_FELLOW_RET_Handler.ReceivePacket(GC_TRAIN_FELLOW_RET.Deserialize(packetData));
                break;
            case 280:
                GC_APPLY_FELLOW_TRAIN_RET_Handler.ReceivePacket(GC_APPLY_FELLOW_TRAIN_RET.Deserialize(packetData));
                break;
            case 283:
                GC_SYNC_FELLOW_STARITEM_TIME_Handler.ReceivePacket(GC_SYNC_FELLOW_STARITEM_TIME.Deserialize(packetData));
                break;
            case 285:
                GC_CLOSE_FELLOW_RET_Handler.ReceivePacket(GC_CLOSE_FELLOW_RET.Deserialize(packetData));
                break;
            case 288:
                GC_SYNC_FELLOW_CLOSE_TIMES_Handler.ReceivePacket(GC_SYNC_FELLOW_CLOSE_TIMES.Deserialize(packetData));
                break;
            case 289:
                GC_ADD_LOUDSPEAKER_Handler.ReceivePacket(GC_ADD_LOUDSPEAKER.Deserialize(packetData));
                break;
            case 290:
                GC_NPC_PAOPAOCHAT_Handler.ReceivePacket(GC_NPC_PAOPAOCHAT.Deserialize(packetData));
                break;
            case 292:
                GC_CHAT_PERSONAL_Handler.ReceivePacket(GC_CHAT_PERSONAL.Deserialize(packetData));
                break;
            case 296:
                GC_FORCE_SETPOS_Handler.ReceivePacket(GC_FORCE_SETPOS.Deserialize(packetData));
                break;
            case 297:
                GC_COLLECT_INFO_Handler.ReceivePacket(GC_COLLECT_INFO.Deserialize(packetData));
                break;
            case 299:
                GC_REQUEST_MMOUNT_Handler.ReceivePacket(GC_REQUEST_MMOUNT.Deserialize(packetData));
                break;
            case 301:
                GC_MAKE_MMOUNT_Handler.ReceivePacket(GC_MAKE_MMOUNT.Deserialize(packetData));
                break;
            case 302:
                GC_CANCEL_MMOUNT_Handler.ReceivePacket(GC_CANCEL_MMOUNT.Deserialize(packetData));
                break;
            case 305:
                GC_SYNC_LIVESKILL_INFO_Handler.ReceivePacket(GC_SYNC_LIVESKILL_INFO.Deserialize(packetData));
                break;
            case 306:
                GC_ACTIVITYNOTICE_Handler.ReceivePacket(GC_ACTIVITYNOTICE.Deserialize(packetData));
                break;
            case 308:
                GC_SYNC_REACHEDSCENE_Handler.ReceivePacket(GC_SYNC_REACHEDSCENE.Deserialize(packetData));
                break;
            case 311:
                GC_SYNC_FELLOW_CATCHITEM_TIME_Handler.ReceivePacket(GC_SYNC_FELLOW_CATCHITEM_TIME.Deserialize(packetData));
                break;
            case 314:
                GC_MERCENARY_LIST_RES_Handler.ReceivePacket(GC_MERCENARY_LIST_RES.Deserialize(packetData));
                break;
            case 316:
                GC_MERCENARY_LEFTTIMES_Handler.ReceivePacket(GC_MERCENARY_LEFTTIMES.Deserialize(packetData));
                break;
            case 318:
                GC_SHOW_ACHIEVEMENT_Handler.ReceivePacket(GC_SHOW_ACHIEVEMENT.Deserialize(packetData));
                break;
            // This label follows a wide gap: nothing between 319 and 326 is handled. An exception
            // thrown inside a handler also propagates out of PacketDispatcher.ReceivePacket,
            // because nothing here catches it. Any messages the caller still has queued are not
            // dispatched by this call.
            case 327:
                GC_SYNCTALISMANCOLLECT_FLAGS_Handler.ReceivePacket(GC_SYNCTALISMANCOLLECT_FLAGS.Deserialize(packetData));
                break;
            case 328:
                GC_MERCENARY_EMPLOYLIST_Handler.ReceivePacket(GC_MERCENARY_EMPLOYLIST.Deserialize(packetData));
                break;
            case 329:
                GC_RET_PKNOTICE_Handler.ReceivePacket(GC_RET_PKNOTICE.Deserialize(packetData));
                break;
            case 330:
                GC_ASK_FISH_RET_Handler.ReceivePacket(GC_ASK_FISH_RET.Deserialize(packetData));
                break;
            case 334:
                GC_RET_SELFDUELINFO_Handler.ReceivePacket(GC_RET_SELFDUELINFO.Deserialize(packetData));
                break;
            case 335:
                GC_RET_PVPINFO_Handler.ReceivePacket(GC_RET_PVPINFO.Deserialize(packetData));
                break;
            case 336:
                GC_RET_INVITE_PVP_Handler.ReceivePacket(GC_RET_INVITE_PVP.Deserialize(packetData));
                break;
            case 338:
                GC_RET_COPYPLAYERINFO_Handler.ReceivePacket(GC_RET_COPYPLAYERINFO.Deserialize(packetData));
                break;
            case 346:
                GC_RET_PK_KILLINFO_Handler.ReceivePacket(GC_RET_PK_KILLINFO.Deserialize(packetData));
                break;
            case 347:
                GC_TALISMAN_JUQI_RET_Handler.ReceivePacket(GC_TALISMAN_JUQI_RET.Deserialize(packetData));
                break;
            case 350:
                GC_TALISMAN_GUANMO_RET_Handler.ReceivePacket(GC_TALISMAN_GUANMO_RET.Deserialize(packetData));
                break;
            case 352:
                GC_QUIT_GAME_RET_Handler.ReceivePacket(GC_QUIT_GAME_RET.Deserialize(packetData));
                break;
            case 354:
                GC_RES_POWERUP_Handler.ReceivePacket(GC_RES_POWERUP.Deserialize(packetData));
                break;
            case 355:
                GC_POWERUP_LIST_Handler.ReceivePacket(GC_POWERUP_LIST.Deserialize(packetData));
                break;
            case 359:
                GC_STALL_RETINFO_Handler.ReceivePacket(GC_STALL_RETINFO.Deserialize(packetData));
                break;
            case 362:
                GC_STALL_RETLOOK_Handler.ReceivePacket(GC_STALL_RETLOOK.Deserialize(packetData));
                break;
            // Between 362 and 374 only 365 is handled. IDs 363, 364 and 366 through 373 fall
            // through the switch unread. The position of packetData after any call depends on how
            // much the selected Deserialize consumed. This method neither checks nor changes that
            // position.
            case 365:
                GC_EXAM_UPDATESTATE_Handler.ReceivePacket(GC_EXAM_UPDATESTATE.Deserialize(packetData));
                break;
            case 374:
                GC_UPDATE_GEM_INFO_Handler.ReceivePacket(GC_UPDATE_GEM_INFO.Deserialize(packetData));
                break;
            case 376:
                GC_PUT_GEM_RET_Handler.ReceivePacket(GC_PUT_GEM_RET.Deserialize(packetData));
                break;
            case 378:
                GC_TAKE_GEM_RET_Handler.ReceivePacket(GC_TAKE_GEM_RET.Deserialize(packetData));
                break;
            case 380:
                GC_SYNC_AUTOSKILLINFO_Handler.ReceivePacket(GC_SYNC_AUTOSKILLINFO.Deserialize(packetData));
                break;
            case 385:
                GC_GIVESIGN_FORPIC_Handler.ReceivePacket(GC_GIVESIGN_FORPIC.Deserialize(packetData));
                break;
            case 389:
                GC_SET_ISINPKATTACKLIST_Handler.ReceivePacket(GC_SET_ISINPKATTACKLIST.Deserialize(packetData));
                break;
            case 392:
                GC_RET_VIEWOTHERROLEINFO_Handler.ReceivePacket(GC_RET_VIEWOTHERROLEINFO.Deserialize(packetData));
                break;
            case 398:
                GC_LOVEWALL_RETINFO_Handler.ReceivePacket(GC_LOVEWALL_RETINFO.Deserialize(packetData));
                break;
            case 402:
                GC_LEVELUP_GEM_RET_Handler.ReceivePacket(GC_LEVELUP_GEM_RET.Deserialize(packetData));
                break;
            case 403:
                GC_LOVEWALL_RETONWALL_Handler.ReceivePacket(GC_LOVEWALL_RETONWALL.Deserialize(packetData));
                break;
            case 405:
                GC_HEPTADUEL_RET_LIST_Handler.ReceivePacket(GC_HEPTADUEL_RET_LIST.Deserialize(packetData));
                break;
            case 407:
                GC_TDBK_RESULT_Handler.ReceivePacket(GC_TDBK_RESULT.Deserialize(packetData));
                break;
            case 409:
                GC_TDBK_SWEEP_RET_Handler.ReceivePacket(GC_TDBK_SWEEP_RET.Deserialize(packetData));
                break;
            case 410:
                GC_SYNC_TDBKINFO_Handler.ReceivePacket(GC_SYNC_TDBKINFO.Deserialize(packetData));
                break;
            case 414:
                GC_UPDATE_POS_Handler.ReceivePacket(GC_UPDATE_POS.Deserialize(packetData));
                break;
            case 417:
                GC_DOWNLOAD_VOICECHAT_Handler.ReceivePacket(GC_DOWNLOAD_VOICECHAT.Deserialize(packetData));
                break;
            case 420:
                GC_MARRIAGE_PROCESS_Handler.ReceivePacket(GC_MARRIAGE_PROCESS.Deserialize(packetData));
                break;
            case 421:
                GC_PLAY_SOUND_Handler.ReceivePacket(GC_PLAY_SOUND.Deserialize(packetData));
                break;
            case 422:
                GC_EXAM_ANSWERRESULT_Handler.ReceivePacket(GC_EXAM_ANSWERRESULT.Deserialize(packetData));
                break;
            case 432:
                GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST_Handler.ReceivePacket(GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST.Deserialize(packetData));
                break;
            case 434:
                GC_MARRIAGE_SYNC_Handler.ReceivePacket(GC_MARRIAGE_SYNC.Deserialize(packetData));
                break;
            case 437:
                GC_PUSH_RECOMMOND_FRIEND_LIST_Handler.ReceivePacket(GC_PUSH_RECOMMOND_FRIEND_LIST.Deserialize(packetData));
                break;
            case 438:
                GC_SYNC_GAMECONFIG_Handler.ReceivePacket(GC_SYNC_GAMECONFIG.Deserialize(packetData));
                break;
            case 440:
                GC_RET_ACTIVENESSINFO_Handler.ReceivePacket(GC_RET_ACTIVENESSINFO.Deserialize(packetData));
                break;
            case 442:
                GC_START_AUTOCOMBAT_Handler.ReceivePacket(GC_START_AUTOCOMBAT.Deserialize(packetData));
                break;
            case 443:
                GC_CANCEL_AUTOCOMBAT_Handler.ReceivePacket(GC_CANCEL_AUTOCOMBAT.Deserialize(packetData));
                break;
            case 444:
                GC_UPDATE_DAILYDRAWDATA_Handler.ReceivePacket(GC_UPDATE_DAILYDRAWDATA.Deserialize(packetData));
                break;
            case 448:
                GC_GUILDWAR_RET_LIST_Handler.ReceivePacket(GC_GUILDWAR_RET_LIST.Deserialize(packetData));
                break;
            case 449:
                GC_GUILDWAR_RET_INFO_Handler.ReceivePacket(GC_GUILDWAR_RET_INFO.Deserialize(packetData));
                break;
            case 452:
                GC_GUILDWAR_RET_PRACTICE_INFO_Handler.ReceivePacket(GC_GUILDWAR_RET_PRACTICE_INFO.Deserialize(packetData));
                break;
            case 455:
                GC_GUILDWAR_SCORE_Handler.ReceivePacket(GC_GUILDWAR_SCORE.Deserialize(packetData));
                break;
            case 456:
                GC_GUILDWAR_RESULT_Handler.ReceivePacket(GC_GUILDWAR_RESULT.Deserialize(packetData));
                break;
            case 458:
                GC_RET_SIGNININFO_Handler.ReceivePacket(GC_RET_SIGNININFO.Deserialize(packetData));
                break;
            case 459:
                GC_RET_GETREWARDFORSIGNIN_Handler.ReceivePacket(GC_RET_GETREWARDFORSIGNIN.Deserialize(packetData));
                break;
            case 460:
                GC_ISOPEN_SIGNINANDOLDLOGIN_Handler.ReceivePacket(GC_ISOPEN_SIGNINANDOLDLOGIN.Deserialize(packetData));
                break;
            case 463:
                GC_STALL_RETRECORD_Handler.ReceivePacket(GC_STALL_RETRECORD.Deserialize(packetData));
                break;
            case 465:
                GC_STALL_RETSELLINFO_Handler.ReceivePacket(GC_STALL_RETSELLINFO.Deserialize(packetData));
                break;
            case 467:
                GC_STALL_RETSELLLIST_Handler.ReceivePacket(GC_STALL_RETSELLLIST.Deserialize(packetData));
                break;
            case 469:
                GC_STALL_RETBUY_Handler.ReceivePacket(GC_STALL_RETBUY.Deserialize(packetData));
                break;
            case 470:
                GC_UPDATEACTIVITY_POINT_Handler.ReceivePacket(GC_UPDATEACTIVITY_POINT.Deserialize(packetData));
                break;
            case 471:
                GC_CHUANGONG_INFO_Handler.ReceivePacket(GC_CHUANGONG_INFO.Deserialize(packetData));
                break;
            case 472:
                GC_SYNC_SPIRITSDATA_Handler.ReceivePacket(GC_SYNC_SPIRITSDATA.Deserialize(packetData));
                break;
            case 474:
                GC_SPIRITS_UPDATE_Handler.ReceivePacket(GC_SPIRITS_UPDATE.Deserialize(packetData));
                break;
            case 476:
                GC_SPIRITS_ADDMATRIXICON_Handler.ReceivePacket(GC_SPIRITS_ADDMATRIXICON.Deserialize(packetData));
                break;
            case 478:
                GC_SPIRITS_SETMATRIX_Handler.ReceivePacket(GC_SPIRITS_SETMATRIX.Deserialize(packetData));
                break;
            case 480:
                GC_SPIRITS_TRAIN_Handler.ReceivePacket(GC_SPIRITS_TRAIN.Deserialize(packetData));
                break;
            case 482:
                GC_SPIRITS_REPELACEATTR_Handler.ReceivePacket(GC_SPIRITS_REPELACEATTR.Deserialize(packetData));
                break;
            case 483:
                GC_RET_HEPTADUEL_RESULT_Handler.ReceivePacket(GC_RET_HEPTADUEL_RESULT.Deserialize(packetData));
                break;
            case 485:
                GC_KXJFAWARD_DATA_Handler.ReceivePacket(GC_KXJFAWARD_DATA.Deserialize(packetData));
                break;
            case 486:
                GC_SYNC_KXJFAWARDTABLE_Handler.ReceivePacket(GC_SYNC_KXJFAWARDTABLE.Deserialize(packetData));
                break;
            case 488:
                GC_JXGZAWARD_DATA_Handler.ReceivePacket(GC_JXGZAWARD_DATA.Deserialize(packetData));
                break;
            case 489:
                GC_SYNC_JXGZAWARDTABLE_Handler.ReceivePacket(GC_SYNC_JXGZAWARDTABLE.Deserialize(packetData));
                break;
            case 491:
                GC_TGCFAWARD_DATA_Handler.ReceivePacket(GC_TGCFAWARD_DATA.Deserialize(packetData));
                break;
            case 492:
                GC_SYNC_TGCFAWARDTABLE_Handler.ReceivePacket(GC_SYNC_TGCFAWARDTABLE.Deserialize(packetData));
                break;
            case 494:
                GC_XCTJAWARD_DATA_Handler.ReceivePacket(GC_XCTJAWARD_DATA.Deserialize(packetData));
                break;
            case 495:
                GC_SYNC_XCTJAWARDTABLE_Handler.ReceivePacket(GC_SYNC_XCTJAWARDTABLE.Deserialize(packetData));
                break;
            case 496:
                GC_SYNC_VIP_INFO_Handler.ReceivePacket(GC_SYNC_VIP_INFO.Deserialize(packetData));
                break;
            case 498:
                GC_PRESENT_ADD_Handler.ReceivePacket(GC_PRESENT_ADD.Deserialize(packetData));
                break;
            case 500:
                GC_WAITPAY_ADD_Handler.ReceivePacket(GC_WAITPAY_ADD.Deserialize(packetData));
                break;
            case 502:
                GC_PRESENT_RECEIVE_Handler.ReceivePacket(GC_PRESENT_RECEIVE.Deserialize(packetData));
                break;
            case 504:
                GC_WAITPAY_PAY_Handler.ReceivePacket(GC_WAITPAY_PAY.Deserialize(packetData));
                break;
            case 506:
                GC_WAITPAY_REFUSE_Handler.ReceivePacket(GC_WAITPAY_REFUSE.Deserialize(packetData));
                break;
            case 507:
                GC_PRESENT_WAITPAY_SYNC_Handler.ReceivePacket(GC_PRESENT_WAITPAY_SYNC.Deserialize(packetData));
                break;
            case 508:
                GC_PRESENT_NEW_Handler.ReceivePacket(GC_PRESENT_NEW.Deserialize(packetData));
                break;
            case 509:
                GC_WAITPAY_NEW_Handler.ReceivePacket(GC_WAITPAY_NEW.Deserialize(packetData));
                break;
            case 510:
                GC_PRESENT_DEL_Handler.ReceivePacket(GC_PRESENT_DEL.Deserialize(packetData));
                break;
            case 511:
                GC_WAITPAY_DEL_Handler.ReceivePacket(GC_WAITPAY_DEL.Deserialize(packetData));
                break;
            // IDs 498 to 511 route a mix of GC_PRESENT_ and GC_WAITPAY_ types, and 512 has no
            // label before this one. Because the switch picks a case by value, these interleaved
            // numbers need no special ordering. Each number still selects its own type only.
            case 513:
                GC_STALL_RETSEARCH_Handler.ReceivePacket(GC_STALL_RETSEARCH.Deserialize(packetData));
                break;
            case 514:
                GC_OFFLINE_CHAT_PERSONAL_Handler.ReceivePacket(GC_OFFLINE_CHAT_PERSONAL.Deserialize(packetData));
                break;
            case 518:
                GC_RET_WILDSCENEDUELINFO_Handler.ReceivePacket(GC_RET_WILDSCENEDUELINFO.Deserialize(packetData));
                break;
            case 519:
                GC_ISINTARGETWILDDUELLIST_Handler.ReceivePacket(GC_ISINTARGETWILDDUELLIST.Deserialize(packetData));
                break;
            case 520:
                GC_ISINSELFWILDDUELLIST_Handler.ReceivePacket(GC_ISINSELFWILDDUELLIST.Deserialize(packetData));
                break;
            case 523:
                GC_RET_CHUANGONG_MISSIONINFO_Handler.ReceivePacket(GC_RET_CHUANGONG_MISSIONINFO.Deserialize(packetData));
                break;
            case 528:
                GC_REQ_CHUANGONG_COMMITMISSION_Handler.ReceivePacket(GC_REQ_CHUANGONG_COMMITMISSION.Deserialize(packetData));
                break;
            case 530:
                GC_REQ_CHUANGONG_MISSIONRATE_Handler.ReceivePacket(GC_REQ_CHUANGONG_MISSIONRATE.Deserialize(packetData));
                break;
            case 534:
                GC_COMMONCOMMAND_Handler.ReceivePacket(GC_COMMONCOMMAND.Deserialize(packetData));
                break;
            case 535:
                GC_CHUANGONG_COMMITMISSION_CONFIRM_Handler.ReceivePacket(GC_CHUANGONG_COMMITMISSION_CONFIRM.Deserialize(packetData));
                break;
            case 537:
                GC_TALISMAN_INHERIT_RET_Handler.ReceivePacket(GC_TALISMAN_INHERIT_RET.Deserialize(packetData));
                break;
            case 543:
                GC_LIVESHOW_RET_ROOMLIST_Handler.ReceivePacket(GC_LIVESHOW_RET_ROOMLIST.Deserialize(packetData));
                break;
            case 544:
                GC_LIVESHOW_INFO_Handler.ReceivePacket(GC_LIVESHOW_INFO.Deserialize(packetData));
                break;
            case 546:
                GC_LIVESHOW_RET_CREATE_Handler.ReceivePacket(GC_LIVESHOW_RET_CREATE.Deserialize(packetData));
                break;
            case 549:
                GC_LIVESHOW_RET_DESTROY_Handler.ReceivePacket(GC_LIVESHOW_RET_DESTROY.Deserialize(packetData));
                break;
            case 551:
                GC_LIVESHOW_RET_LEAVE_Handler.ReceivePacket(GC_LIVESHOW_RET_LEAVE.Deserialize(packetData));
                break;
            case 553:
                GC_LIVESHOW_REFINE_DATA_Handler.ReceivePacket(GC_LIVESHOW_REFINE_DATA.Deserialize(packetData));
                break;
            case 555:
                GC_LIVESHOW_DUEL_DATA_Handler.ReceivePacket(GC_LIVESHOW_DUEL_DATA.Deserialize(packetData));
                break;
            case 557:
                GC_LIVESHOW_PRESENT_Handler.ReceivePacket(GC_LIVESHOW_PRESENT.Deserialize(packetData));
                break;
            case 558:
                GC_RET_WORLDBOSS_Handler.ReceivePacket(GC_RET_WORLDBOSS.Deserialize(packetData));
                break;
            case 559:
                GC_APIFIXACTIONSTR_FORQCLOUDPIC_Handler.ReceivePacket(GC_APIFIXACTIONSTR_FORQCLOUDPIC.Deserialize(packetData));
                break;
            case 564:
                GC_ASK_FORREFINE_Handler.ReceivePacket(GC_ASK_FORREFINE.Deserialize(packetData));
                break;
            case 566:
                GC_RESPONSE_FORREFINE_Handler.ReceivePacket(GC_RESPONSE_FORREFINE.Deserialize(packetData));
                break;
            case 567:
                GC_SYNC_LEVELREWARDINFO_Handler.ReceivePacket(GC_SYNC_LEVELREWARDINFO.Deserialize(packetData));
                break;
            case 570:
                GC_GENE_INCEXP_Handler.ReceivePacket(GC_GENE_INCEXP.Deserialize(packetData));
                break;
            case 572:
                GC_GENE_RESET_Handler.ReceivePacket(GC_GENE_RESET.Deserialize(packetData));
                break;
            case 573:
                GC_GENE_SYNC_Handler.ReceivePacket(GC_GENE_SYNC.Deserialize(packetData));
                break;
            case 580:
                GC_WEDDING_RETINFO_Handler.ReceivePacket(GC_WEDDING_RETINFO.Deserialize(packetData));
                break;
            case 582:
                GC_SYNC_EXCHANGECOUNT_Handler.ReceivePacket(GC_SYNC_EXCHANGECOUNT.Deserialize(packetData));
                break;
            case 585:
                GC_UPDATE_CIRCLEDATA_Handler.ReceivePacket(GC_UPDATE_CIRCLEDATA.Deserialize(packetData));
                break;
            case 588:
                GC_WEDDING_SYC_CONFIG_Handler.ReceivePacket(GC_WEDDING_SYC_CONFIG.Deserialize(packetData));
                break;
            case 592:
                GC_FORREFINE_ITEM_SYNC_Handler.ReceivePacket(GC_FORREFINE_ITEM_SYNC.Deserialize(packetData));
                break;
            case 599:
                GC_CHATROOM_RET_ROOMLIST_Handler.ReceivePacket(GC_CHATROOM_RET_ROOMLIST.Deserialize(packetData));
                break;
            case 600:
                GC_CHATROOM_INFO_Handler.ReceivePacket(GC_CHATROOM_INFO.Deserialize(packetData));
                break;
            case 602:
                GC_CHATROOM_RET_DESTROY_Handler.ReceivePacket(GC_CHATROOM_RET_DESTROY.Deserialize(packetData));
                break;
            case 604:
                GC_CHATROOM_RET_LEAVE_Handler.ReceivePacket(GC_CHATROOM_RET_LEAVE.Deserialize(packetData));
                break;
            case 606:
                GC_CHATROOM_GIFT_Handler.ReceivePacket(GC_CHATROOM_GIFT.Deserialize(packetData));
                break;
            case 610:
                GC_BARRAGE_RECV_Handler.ReceivePacket(GC_BARRAGE_RECV.Deserialize(packetData));
                break;
            case 611:
                GC_BEGIN_CHANGENAME_Handler.ReceivePacket(GC_BEGIN_CHANGENAME.Deserialize(packetData));
                break;
            case 613:
                GC_FORREFINE_SYNC_OPERATE_Handler.ReceivePacket(GC_FORREFINE_SYNC_OPERATE.Deserialize(packetData));
                break;
            case 614:
                GC_FORREFINE_RESULT_Handler.ReceivePacket(GC_FORREFINE_RESULT.Deserialize(packetData));
                break;
            case 616:
                GC_FINISH_FORREFINE_Handler.ReceivePacket(GC_FINISH_FORREFINE.Deserialize(packetData));
                break;
            case 622:
                GC_GUILD_INFALL_INVITE_Handler.ReceivePacket(GC_GUILD_INFALL_INVITE.Deserialize(packetData));
                break;
            case 623:
                GC_CHATROOM_GIFTSTATE_Handler.ReceivePacket(GC_CHATROOM_GIFTSTATE.Deserialize(packetData));
                break;
            case 624:
                GC_FASHION_SYNC_Handler.ReceivePacket(GC_FASHION_SYNC.Deserialize(packetData));
                break;
            case 627:
                GC_FASHION_ADD_Handler.ReceivePacket(GC_FASHION_ADD.Deserialize(packetData));
                break;
            case 628:
                GC_CHATROOM_RET_CREATE_Handler.ReceivePacket(GC_CHATROOM_RET_CREATE.Deserialize(packetData));
                break;
            case 630:
                GC_TALISMANBLOODWASH_ATTR_Handler.ReceivePacket(GC_TALISMANBLOODWASH_ATTR.Deserialize(packetData));
                break;
            case 632:
                GC_TALISMANBLOODREFINE_ATTR_Handler.ReceivePacket(GC_TALISMANBLOODREFINE_ATTR.Deserialize(packetData));
                break;
            case 633:
                GC_FASHION_CHANGE_Handler.ReceivePacket(GC_FASHION_CHANGE.Deserialize(packetData));
                break;
            case 634:
                GC_FASHION_SHOW_Handler.ReceivePacket(GC_FASHION_SHOW.Deserialize(packetData));
                break;
            case 635:
                GC_SPIRITS_SYNCSTUFF_Handler.ReceivePacket(GC_SPIRITS_SYNCSTUFF.Deserialize(packetData));
                break;
            case 636:
                GC_PRAYEXP_SYNC_Handler.ReceivePacket(GC_PRAYEXP_SYNC.Deserialize(packetData));
                break;
            case 640:
                GC_SYNC_TALENTIDINFO_Handler.ReceivePacket(GC_SYNC_TALENTIDINFO.Deserialize(packetData));
                break;
            case 642:
                GC_RET_OLDACCOUNTPACKETINFO_Handler.ReceivePacket(GC_RET_OLDACCOUNTPACKETINFO.Deserialize(packetData));
                break;
            case 646:
                GC_LIVESHOW_VOICE_Handler.ReceivePacket(GC_LIVESHOW_VOICE.Deserialize(packetData));
                break;
            case 647:
                GC_UPDATEFRIEND_POINTVALUE_Handler.ReceivePacket(GC_UPDATEFRIEND_POINTVALUE.Deserialize(packetData));
                break;
            case 649:
                GC_LIMITSHOP_SYNC_Handler.ReceivePacket(GC_LIMITSHOP_SYNC.Deserialize(packetData));
                break;
            case 652:
                GC_COPYSCENE_INVITEVIEW_Handler.ReceivePacket(GC_COPYSCENE_INVITEVIEW.Deserialize(packetData));
                break;
            case 667:
                GC_SNSCODE_REQ_Handler.ReceivePacket(GC_SNSCODE_REQ.Deserialize(packetData));
                break;
            case 669:
                GC_SNSCODE_USE_Handler.ReceivePacket(GC_SNSCODE_USE.Deserialize(packetData));
                break;
            case 670:
                GC_START_YAOSHOUTUXI_Handler.ReceivePacket(GC_START_YAOSHOUTUXI.Deserialize(packetData));
                break;
            case 676:
                GC_CHATROOM_INVIT_Handler.ReceivePacket(GC_CHATROOM_INVIT.Deserialize(packetData));
                break;
            case 681:
                GC_GIVESIGN_FORPICDETECTION_Handler.ReceivePacket(GC_GIVESIGN_FORPICDETECTION.Deserialize(packetData));
                break;
            case 683:
                GC_GIVESIGN_FORPICDEL_Handler.ReceivePacket(GC_GIVESIGN_FORPICDEL.Deserialize(packetData));
                break;
            case 687:
                GC_SNSSHARE_SYNC_Handler.ReceivePacket(GC_SNSSHARE_SYNC.Deserialize(packetData));
                break;
            case 688:
                GC_SNSCODE_ADDUSER_Handler.ReceivePacket(GC_SNSCODE_ADDUSER.Deserialize(packetData));
                break;
            case 690:
                GC_SNSFASHION_SYNC_Handler.ReceivePacket(GC_SNSFASHION_SYNC.Deserialize(packetData));
                break;
            case 692:
                GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE_Handler.ReceivePacket(GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE.Deserialize(packetData));
                break;
            case 697:
                GC_CHATLINK_DOWNLOAD_Handler.ReceivePacket(GC_CHATLINK_DOWNLOAD.Deserialize(packetData));
                break;
            case 698:
                GC_COPYSCENE_PROGRESS_Handler.ReceivePacket(GC_COPYSCENE_PROGRESS.Deserialize(packetData));
                break;
            case 702:
                GC_STALL_RETFAVORITE_Handler.ReceivePacket(GC_STALL_RETFAVORITE.Deserialize(packetData));
                break;
            case 706:
                GC_COPYSCENE_STATISTICS_Handler.ReceivePacket(GC_COPYSCENE_STATISTICS.Deserialize(packetData));
                break;
            case 708:
                GC_RECOMMEND_FRIENDRET_Handler.ReceivePacket(GC_RECOMMEND_FRIENDRET.Deserialize(packetData));
                break;
            case 711:
                GC_COPYSCENE_NAVIGATION_Handler.ReceivePacket(GC_COPYSCENE_NAVIGATION.Deserialize(packetData));
                break;
            case 713:
                GC_FASHION_DEL_Handler.ReceivePacket(GC_FASHION_DEL.Deserialize(packetData));
                break;
            case 716:
                GC_DEBUGSYNCPOS_Handler.ReceivePacket(GC_DEBUGSYNCPOS.Deserialize(packetData));
                break;
            case 717:
                GC_GUILD_NEW_TISHI_Handler.ReceivePacket(GC_GUILD_NEW_TISHI.Deserialize(packetData));
                break;
            case 719:
                GC_GUILD_ASK_DIG_UP_THE_HATCHET_Handler.ReceivePacket(GC_GUILD_ASK_DIG_UP_THE_HATCHET.Deserialize(packetData));
                break;
            case 720:
                GC_JOIN_TEAM_REQUEST_Handler.ReceivePacket(GC_JOIN_TEAM_REQUEST.Deserialize(packetData));
                break;
            case 721:
                GC_SYNC_MENGJINGHEYANGSTATE_Handler.ReceivePacket(GC_SYNC_MENGJINGHEYANGSTATE.Deserialize(packetData));
                break;
            case 723:
                GC_ENTERDUELROOMLIVEMODE_Handler.ReceivePacket(GC_ENTERDUELROOMLIVEMODE.Deserialize(packetData));
                break;
            case 726:
                GC_DUELROOMFIGHTERHP_Handler.ReceivePacket(GC_DUELROOMFIGHTERHP.Deserialize(packetData));
                break;
            case 728:
                GC_RELATION_OPTIONPANELINFO_RET_Handler.ReceivePacket(GC_RELATION_OPTIONPANELINFO_RET.Deserialize(packetData));
                break;
            case 729:
                GC_FAMILYACTIVITY_RESULT_Handler.ReceivePacket(GC_FAMILYACTIVITY_RESULT.Deserialize(packetData));
                break;
            case 731:
                GC_HONGBAO_SEND_Handler.ReceivePacket(GC_HONGBAO_SEND.Deserialize(packetData));
                break;
            case 733:
                GC_HONGBAO_ROB_Handler.ReceivePacket(GC_HONGBAO_ROB.Deserialize(packetData));
                break;
            case 735:
                GC_HONGBAO_RET_UPDATE_Handler.ReceivePacket(GC_HONGBAO_RET_UPDATE.Deserialize(packetData));
                break;
            case 738:
                GC_SEND_FLOWER_RET_Handler.ReceivePacket(GC_SEND_FLOWER_RET.Deserialize(packetData));
                break;
            case 740:
                GC_SYNC_MASK_WORD_Handler.ReceivePacket(GC_SYNC_MASK_WORD.Deserialize(packetData));
                break;
            case 741:
                GC_YUANBAOSHOP_BUY_EXTRA_RET_Handler.ReceivePacket(GC_YUANBAOSHOP_BUY_EXTRA_RET.Deserialize(packetData));
                break;
            case 743:
                GC_PLAYCOUNTDOWNEFFECT_Handler.ReceivePacket(GC_PLAYCOUNTDOWNEFFECT.Deserialize(packetData));
                break;
            case 745:
                GC_RETTRACKPLAYER_Handler.ReceivePacket(GC_RETTRACKPLAYER.Deserialize(packetData));
                break;
            case 749:
                GC_SYNC_PAYACT_DATA_Handler.ReceivePacket(GC_SYNC_PAYACT_DATA.Deserialize(packetData));
                break;
            case 751:
                GC_ASK_PAYACT_RET_Handler.ReceivePacket(GC_ASK_PAYACT_RET.Deserialize(packetData));
                break;
            case 752:
                GC_SPIRITS_ACTIVEMATRIX_Handler.ReceivePacket(GC_SPIRITS_ACTIVEMATRIX.Deserialize(packetData));
                break;
            case 754:
                GC_RET_SHOWRECHARGE_Handler.ReceivePacket(GC_RET_SHOWRECHARGE.Deserialize(packetData));
                break;
            case 755:
                GC_FACETOLOOKPOINT_Handler.ReceivePacket(GC_FACETOLOOKPOINT.Deserialize(packetData));
                break;
            case 756:
                GC_TARGET_ALREADYHASTEAM_Handler.ReceivePacket(GC_TARGET_ALREADYHASTEAM.Deserialize(packetData));
                break;
            case 761:
                GC_SYNC_RECHARGEDOUBLE_Handler.ReceivePacket(GC_SYNC_RECHARGEDOUBLE.Deserialize(packetData));
                break;
            case 762:
                GC_SYNC_FIRSTCHARGEFLAG_Handler.ReceivePacket(GC_SYNC_FIRSTCHARGEFLAG.Deserialize(packetData));
                break;
            case 763:
                GC_SYNC_DAY_CARD_Handler.ReceivePacket(GC_SYNC_DAY_CARD.Deserialize(packetData));
                break;
            case 764:
                GC_RET_SIGNININFO_DAYLY_Handler.ReceivePacket(GC_RET_SIGNININFO_DAYLY.Deserialize(packetData));
                break;
            case 765:
                GC_RET_GETREWARDFORSIGNIN_DAILY_Handler.ReceivePacket(GC_RET_GETREWARDFORSIGNIN_DAILY.Deserialize(packetData));
                break;
            case 767:
                GC_TODAY_FIRST_LOGIN_Handler.ReceivePacket(GC_TODAY_FIRST_LOGIN.Deserialize(packetData));
                break;
            case 770:
                GC_SNSFASHION_MISCOMPLETE_Handler.ReceivePacket(GC_SNSFASHION_MISCOMPLETE.Deserialize(packetData));
                break;
            case 772:
                GC_SNSCODE_UPDATEUSER_Handler.ReceivePacket(GC_SNSCODE_UPDATEUSER.Deserialize(packetData));
                break;
            case 776:
                GC_RET_ELITENPCCREATECD_Handler.ReceivePacket(GC_RET_ELITENPCCREATECD.Deserialize(packetData));
                break;
            case 781:
                GC_SYNC_SURVEY_INFO_Handler.ReceivePacket(GC_SYNC_SURVEY_INFO.Deserialize(packetData));
                break;
            case 783:
                GC_COPYSCENE_LEFTIME_Handler.ReceivePacket(GC_COPYSCENE_LEFTIME.Deserialize(packetData));
                break;
            case 785:
                GC_REBATE_RANKCONFIG_Handler.ReceivePacket(GC_REBATE_RANKCONFIG.Deserialize(packetData));
                break;
            case 786:
                GC_REBATE_STEPCONFIG_Handler.ReceivePacket(GC_REBATE_STEPCONFIG.Deserialize(packetData));
                break;
            case 787:
                GC_REBATE_STEPDATA_Handler.ReceivePacket(GC_REBATE_STEPDATA.Deserialize(packetData));
                break;
            case 788:
                GC_REBATE_RANKDATA_Handler.ReceivePacket(GC_REBATE_RANKDATA.Deserialize(packetData));
                break;
            case 791:
                GC_AID_PUBLISH_CONFIG_Handler.ReceivePacket(GC_AID_PUBLISH_CONFIG.Deserialize(packetData));
                break;
            case 793:
                GC_AID_RESOPNSE_CONFIG_Handler.ReceivePacket(GC_AID_RESOPNSE_CONFIG.Deserialize(packetData));
                break;
            case 795:
                GC_RET_CHUANGONG_TAKEMISSION_Handler.ReceivePacket(GC_RET_CHUANGONG_TAKEMISSION.Deserialize(packetData));
                break;
            // Nothing from 796 to 800 is handled. As in every case, the handler is called only
            // after its message has been fully deserialized. A handler never sees a partly read
            // object from this dispatcher, and a failure in Deserialize stops the whole call
            // before any handler code runs.
            case 801:
                GC_RET_BEPOWERRECOMMEND_Handler.ReceivePacket(GC_RET_BEPOWERRECOMMEND.Deserialize(packetData));
                break;
            case 803:
                GC_TEAM_SYNC_MEMBERINFO_Handler.ReceivePacket(GC_TEAM_SYNC_MEMBERINFO.Deserialize(packetData));
                break;
            case 804:
                GC_TEAM_TARGET_Handler.ReceivePacket(GC_TEAM_TARGET.Deserialize(packetData));
                break;
            case 805:
                GC_RET_PLAYER_FELLOW_Handler.ReceivePacket(GC_RET_PLAYER_FELLOW.Deserialize(packetData));
                break;
            case 807:
                GC_COPYSCENE_BOSSTIME_Handler.ReceivePacket(GC_COPYSCENE_BOSSTIME.Deserialize(packetData));
                break;
            case 809:
                GC_MENGJINGHEYANG_LEVEL_Handler.ReceivePacket(GC_MENGJINGHEYANG_LEVEL.Deserialize(packetData));
                break;
            case 812:
                GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET_Handler.ReceivePacket(GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET.Deserialize(packetData));
                break;
            case 816:
                GC_MULPVP_INVITE_MEM_Handler.ReceivePacket(GC_MULPVP_INVITE_MEM.Deserialize(packetData));
                break;
            case 818:
                GC_MULPVP_ANSWERLISTINFO_Handler.ReceivePacket(GC_MULPVP_ANSWERLISTINFO.Deserialize(packetData));
                break;
            case 820:
                GC_GUILDBOX_SEND_Handler.ReceivePacket(GC_GUILDBOX_SEND.Deserialize(packetData));
                break;
            case 822:
                GC_GUILDBOX_OPENCHECK_Handler.ReceivePacket(GC_GUILDBOX_OPENCHECK.Deserialize(packetData));
                break;
            case 824:
                GC_GUILDBOX_OPEN_Handler.ReceivePacket(GC_GUILDBOX_OPEN.Deserialize(packetData));
                break;
            case 826:
                GC_SKILLSWITCHINFO_Handler.ReceivePacket(GC_SKILLSWITCHINFO.Deserialize(packetData));
                break;
            case 827:
                GC_MULPVP_INVITE_Handler.ReceivePacket(GC_MULPVP_INVITE.Deserialize(packetData));
                break;
            case 829:
                GC_MULPVP_CACEL_Handler.ReceivePacket(GC_MULPVP_CACEL.Deserialize(packetData));
                break;
            case 832:
                GC_GUILD_RET_DRAGON_LIST_Handler.ReceivePacket(GC_GUILD_RET_DRAGON_LIST.Deserialize(packetData));
                break;
            case 834:
                GC_RET_BLACKMARKETITEMINFO_Handler.ReceivePacket(GC_RET_BLACKMARKETITEMINFO.Deserialize(packetData));
                break;
            case 836:
                GC_CLOSE_BLACKMARKET_Handler.ReceivePacket(GC_CLOSE_BLACKMARKET.Deserialize(packetData));
                break;
            case 837:
                GC_MASTER_SYNC_Handler.ReceivePacket(GC_MASTER_SYNC.Deserialize(packetData));
                break;
            case 839:
                GC_MASTER_PROCESS_Handler.ReceivePacket(GC_MASTER_PROCESS.Deserialize(packetData));
                break;
            case 841:
                GC_GUILDBOX_SYNC_Handler.ReceivePacket(GC_GUILDBOX_SYNC.Deserialize(packetData));
                break;
            case 842:
                GC_MULPVP_FIGHTSTATE_Handler.ReceivePacket(GC_MULPVP_FIGHTSTATE.Deserialize(packetData));
                break;
            case 846:
                GC_COPYSCENE_DEATHNOTICE_Handler.ReceivePacket(GC_COPYSCENE_DEATHNOTICE.Deserialize(packetData));
                break;
            case 847:
                GC_LOUDSPEAKER_USE_Handler.ReceivePacket(GC_LOUDSPEAKER_USE.Deserialize(packetData));
                break;
            case 855:
                GC_MASTERPUPILLBLIST_RET_Handler.ReceivePacket(GC_MASTERPUPILLBLIST_RET.Deserialize(packetData));
                break;
            case 856:
                GC_SAVEMASTERANDPUPIL_RET_Handler.ReceivePacket(GC_SAVEMASTERANDPUPIL_RET.Deserialize(packetData));
                break;
            case 861:
                GC_PUSH_MASTERQUESTION_Handler.ReceivePacket(GC_PUSH_MASTERQUESTION.Deserialize(packetData));
                break;
            case 865:
                GC_MASTERPUPILLB_FIND_RET_Handler.ReceivePacket(GC_MASTERPUPILLB_FIND_RET.Deserialize(packetData));
                break;
            case 866:
                GC_SYNC_RANK_COMBATVALUE_Handler.ReceivePacket(GC_SYNC_RANK_COMBATVALUE.Deserialize(packetData));
                break;
            case 869:
                GC_SYNC_TALISMANCASTVIGOUR_LIST_Handler.ReceivePacket(GC_SYNC_TALISMANCASTVIGOUR_LIST.Deserialize(packetData));
                break;
            case 870:
                GC_PRAYEXP_RECEIVE_Handler.ReceivePacket(GC_PRAYEXP_RECEIVE.Deserialize(packetData));
                break;
            case 872:
                GC_FRIENDSENDFLOWER_Handler.ReceivePacket(GC_FRIENDSENDFLOWER.Deserialize(packetData));
                break;
            case 873:
                GC_NEWLIVESHOW_NOTICE_Handler.ReceivePacket(GC_NEWLIVESHOW_NOTICE.Deserialize(packetData));
                break;
            case 876:
                GC_GUILDCHECK_UPDATE_Handler.ReceivePacket(GC_GUILDCHECK_UPDATE.Deserialize(packetData));
                break;
            case 877:
                GC_STALL_SYNC_Handler.ReceivePacket(GC_STALL_SYNC.Deserialize(packetData));
                break;
            case 883:
                // Labels 883 to 891 route GC_PSYCHIC_ types, with 884, 886 and 888 unused. Several
                // neighbouring labels name the same handler family, so a mistyped label number can
                // still compile and send a message to a sibling handler. When a case is edited,
                // check the number against the type name.
                GC_PSYCHIC_EQUIP_Handler.ReceivePacket(GC_PSYCHIC_EQUIP.Deserialize(packetData));
                break;
            case 885:
                GC_PSYCHIC_UNEQUIP_Handler.ReceivePacket(GC_PSYCHIC_UNEQUIP.Deserialize(packetData));
                break;
            case 887:
                GC_PSYCHIC_LEVELUP_Handler.ReceivePacket(GC_PSYCHIC_LEVELUP.Deserialize(packetData));
                break;
            case 889:
                GC_PSYCHIC_STAGELEVELUP_Handler.ReceivePacket(GC_PSYCHIC_STAGELEVELUP.Deserialize(packetData));
                break;
            case 890:
                GC_PSYCHIC_ADD_Handler.ReceivePacket(GC_PSYCHIC_ADD.Deserialize(packetData));
                break;
            case 891:
                GC_PSYCHIC_SYNC_Handler.ReceivePacket(GC_PSYCHIC_SYNC.Deserialize(packetData));
                break;
            // After 891 the next label is 901, so 892 through 900 are unhandled. The handlers
            // reached from here run with nothing held or locked by the dispatcher, which has no
            // fields. Any ordering or locking between messages is up to the caller that invokes
            // ReceivePacket and the handlers themselves.
            case 901:
                GC_REMIND_SET_OR_INPUT_SECPASSWORD_Handler.ReceivePacket(GC_REMIND_SET_OR_INPUT_SECPASSWORD.Deserialize(packetData));
                break;
            case 904:
                GC_SECPASSWORD_CLIENTINFO_Handler.ReceivePacket(GC_SECPASSWORD_CLIENTINFO.Deserialize(packetData));
                break;
            case 906:
                GC_SET_ORMODIFY_SECPASSWORD_SUCCESS_Handler.ReceivePacket(GC_SET_ORMODIFY_SECPASSWORD_SUCCESS.Deserialize(packetData));
                break;
            case 908:
                GC_BIGWORLDPVP_PRE_RET_LIST_Handler.ReceivePacket(GC_BIGWORLDPVP_PRE_RET_LIST.Deserialize(packetData));
                break;
            case 911:
                GC_ACTIVITYMULTI_SYNC_Handler.ReceivePacket(GC_ACTIVITYMULTI_SYNC.Deserialize(packetData));
                break;
            case 912:
                GC_MOSHENBOSS_ID_Handler.ReceivePacket(GC_MOSHENBOSS_ID.Deserialize(packetData));
                break;
            case 913:
                GC_BWPVPFINAL_SHOWICON_Handler.ReceivePacket(GC_BWPVPFINAL_SHOWICON.Deserialize(packetData));
                break;
            case 915:
                GC_BWPVPFINAL_RETGROUPINFO_Handler.ReceivePacket(GC_BWPVPFINAL_RETGROUPINFO.Deserialize(packetData));
                break;
            case 918:
                GC_BWPVPFINAL_COPYSCENERET_Handler.ReceivePacket(GC_BWPVPFINAL_COPYSCENERET.Deserialize(packetData));
                break;
            case 920:
                GC_SWORDTEAM_RET_LIST_Handler.ReceivePacket(GC_SWORDTEAM_RET_LIST.Deserialize(packetData));
                break;
            case 923:
                GC_SWORDTEAM_CREATE_Handler.ReceivePacket(GC_SWORDTEAM_CREATE.Deserialize(packetData));
                break;
            case 925:
                GC_SWORDTEAM_JOIN_Handler.ReceivePacket(GC_SWORDTEAM_JOIN.Deserialize(packetData));
                break;
            case 927:
                GC_SWORDTEAM_LEAVE_Handler.ReceivePacket(GC_SWORDTEAM_LEAVE.Deserialize(packetData));
                break;
            case 930:
                GC_SWORDTEAM_INVITE_CONFIRM_Handler.ReceivePacket(GC_SWORDTEAM_INVITE_CONFIRM.Deserialize(packetData));
                break;
            case 934:
                GC_SWORDTEAM_RET_INFO_Handler.ReceivePacket(GC_SWORDTEAM_RET_INFO.Deserialize(packetData));
                break;
            case 936:
                GC_SWORDTEAM_RET_OTHERINFO_Handler.ReceivePacket(GC_SWORDTEAM_RET_OTHERINFO.Deserialize(packetData));
                break;
            case 937:
                GC_BWPVPFINAL_HELPMEMINFO_Handler.ReceivePacket(GC_BWPVPFINAL_HELPMEMINFO.Deserialize(packetData));
                break;
            case 939:
                GC_NOTIFY_CHANGETOBIGWORLD_Handler.ReceivePacket(GC_NOTIFY_CHANGETOBIGWORLD.Deserialize(packetData));
                break;
            case 944:
                GC_SOARPREHEAT_INFO_Handler.ReceivePacket(GC_SOARPREHEAT_INFO.Deserialize(packetData));
                break;
            case 948:
                GC_RET_WORLD_GROUPINFO_Handler.ReceivePacket(GC_RET_WORLD_GROUPINFO.Deserialize(packetData));
                break;
            case 950:
                GC_EQUIP_POLISH_RET_Handler.ReceivePacket(GC_EQUIP_POLISH_RET.Deserialize(packetData));
                break;
            case 951:
                GC_BWPVPFINAL_UPDATEFINALSTATE_Handler.ReceivePacket(GC_BWPVPFINAL_UPDATEFINALSTATE.Deserialize(packetData));
                break;
            case 954:
                GC_BWPPCOMBAT_RESULT_Handler.ReceivePacket(GC_BWPPCOMBAT_RESULT.Deserialize(packetData));
                break;
            case 957:
                GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT_Handler.ReceivePacket(GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT.Deserialize(packetData));
                break;
            case 961:
                GC_SYNC_AUTOTEAM_BW_Handler.ReceivePacket(GC_SYNC_AUTOTEAM_BW.Deserialize(packetData));
                break;
            case 963:
                GC_STALL_APPEAL_Handler.ReceivePacket(GC_STALL_APPEAL.Deserialize(packetData));
                break;
            case 967:
                GC_PSYCHIC_SLOTUNLOCK_Handler.ReceivePacket(GC_PSYCHIC_SLOTUNLOCK.Deserialize(packetData));
                break;
            case 969:
                GC_STALL_REVIEW_DELETE_Handler.ReceivePacket(GC_STALL_REVIEW_DELETE.Deserialize(packetData));
                break;
            case 970:
                GC_STALL_REVIEW_SYNC_Handler.ReceivePacket(GC_STALL_REVIEW_SYNC.Deserialize(packetData));
                break;
            case 974:
                GC_REQ_CHANGETOBIGWORLD_Handler.ReceivePacket(GC_REQ_CHANGETOBIGWORLD.Deserialize(packetData));
                break;
            case 975:
                GC_BWPP_CONFIRMMATCH_Handler.ReceivePacket(GC_BWPP_CONFIRMMATCH.Deserialize(packetData));
                break;
            case 977:
                GC_PSYCHIC_EXCHANGEPIECE_Handler.ReceivePacket(GC_PSYCHIC_EXCHANGEPIECE.Deserialize(packetData));
                break;
            case 979:
                GC_SPIRITSMATRIX_LEVELUPATTR_Handler.ReceivePacket(GC_SPIRITSMATRIX_LEVELUPATTR.Deserialize(packetData));
                break;
            case 981:
                GC_PSYCHIC_PIECE_Handler.ReceivePacket(GC_PSYCHIC_PIECE.Deserialize(packetData));
                break;
            case 982:
                GC_SOARPREHEAT_CLOSE_Handler.ReceivePacket(GC_SOARPREHEAT_CLOSE.Deserialize(packetData));
                break;
            case 984:
                GC_BWPVPFINAL_MEMINFOINCOPYSCENE_Handler.ReceivePacket(GC_BWPVPFINAL_MEMINFOINCOPYSCENE.Deserialize(packetData));
                break;
            case 990:
                GC_SYNC_AUTOTEAM_BW_NUMBER_Handler.ReceivePacket(GC_SYNC_AUTOTEAM_BW_NUMBER.Deserialize(packetData));
                break;
            case 991:
                GC_STALL_REVIEW_UPDATE_Handler.ReceivePacket(GC_STALL_REVIEW_UPDATE.Deserialize(packetData));
                break;
            case 993:
                GC_STALL_REVIEW_ADD_Handler.ReceivePacket(GC_STALL_REVIEW_ADD.Deserialize(packetData));
                break;
            case 997:
                GC_TREASURE_DATA_Handler.ReceivePacket(GC_TREASURE_DATA.Deserialize(packetData));
                break;
            case 1000:
                GC_MY_TREASURE_DATA_Handler.ReceivePacket(GC_MY_TREASURE_DATA.Deserialize(packetData));
                break;
            case 1002:
                GC_RET_BIGWORLDSCENEBOSSINFO_Handler.ReceivePacket(GC_RET_BIGWORLDSCENEBOSSINFO.Deserialize(packetData));
                break;
            case 1004:
                GC_SYNC_PERSONALREBATE_Handler.ReceivePacket(GC_SYNC_PERSONALREBATE.Deserialize(packetData));
                break;
            case 1008:
                GC_RET_RECHARGESIGN_Handler.ReceivePacket(GC_RET_RECHARGESIGN.Deserialize(packetData));
                break;
            case 1009:
                GC_RECHARGESCORESHOP_SYNC_Handler.ReceivePacket(GC_RECHARGESCORESHOP_SYNC.Deserialize(packetData));
                break;
            case 1013:
                GC_FASHION_COLOR_Handler.ReceivePacket(GC_FASHION_COLOR.Deserialize(packetData));
                break;
            case 1015:
                GC_FASHION_COLOR_CHANGE_Handler.ReceivePacket(GC_FASHION_COLOR_CHANGE.Deserialize(packetData));
                break;
            case 1019:
                GC_BIGWORLD_RET_DRAGON_LIST_Handler.ReceivePacket(GC_BIGWORLD_RET_DRAGON_LIST.Deserialize(packetData));
                break;
            case 1021:
                GC_SUCCESS_BP_COUPLE_Handler.ReceivePacket(GC_SUCCESS_BP_COUPLE.Deserialize(packetData));
                break;
            case 1024:
                GC_GUILDLOG_RET_Handler.ReceivePacket(GC_GUILDLOG_RET.Deserialize(packetData));
                break;
            case 1029:
                GC_SPIRITSMATRIX_UNLOCKMULTI_Handler.ReceivePacket(GC_SPIRITSMATRIX_UNLOCKMULTI.Deserialize(packetData));
                break;
            case 1031:
                GC_ITEMCOMPENSATE_SYNCINFO_Handler.ReceivePacket(GC_ITEMCOMPENSATE_SYNCINFO.Deserialize(packetData));
                break;
            case 1036:
                GC_RETENEMYMEMINFO_Handler.ReceivePacket(GC_RETENEMYMEMINFO.Deserialize(packetData));
                break;
            case 1038:
                GC_SYNC_CUR_EXAM_Handler.ReceivePacket(GC_SYNC_CUR_EXAM.Deserialize(packetData));
                break;
            case 1039:
                GC_SYNC_LANTERN_EXAM_RANK_Handler.ReceivePacket(GC_SYNC_LANTERN_EXAM_RANK.Deserialize(packetData));
                break;
            case 1042:
                // Labels 1042 to 1047 route GC_TRANSSTONE_ types, and 1043 has no label. Worked
                // case: messageID 1045 runs GC_TRANSSTONE_ADD.Deserialize(packetData) and passes
                // the result to GC_TRANSSTONE_ADD_Handler.ReceivePacket. A message with ID 1043
                // runs nothing.
                GC_TRANSSTONE_USE_Handler.ReceivePacket(GC_TRANSSTONE_USE.Deserialize(packetData));
                break;
            case 1044:
                GC_TRANSSTONE_UNUSE_Handler.ReceivePacket(GC_TRANSSTONE_UNUSE.Deserialize(packetData));
                break;
            case 1045:
                GC_TRANSSTONE_ADD_Handler.ReceivePacket(GC_TRANSSTONE_ADD.Deserialize(packetData));
                break;
            case 1046:
                GC_TRANSSTONE_SYNC_Handler.ReceivePacket(GC_TRANSSTONE_SYNC.Deserialize(packetData));
                break;
            case 1047:
                GC_TRANSSTONE_DEL_Handler.ReceivePacket(GC_TRANSSTONE_DEL.Deserialize(packetData));
                break;
            case 1050:
                GC_SYNC_LANTERN_EXAM_RESULT_Handler.ReceivePacket(GC_SYNC_LANTERN_EXAM_RESULT.Deserialize(packetData));
                break;
            case 1051:
                GC_SYNC_TALISMAN_FIVEELEMENTLIST_Handler.ReceivePacket(GC_SYNC_TALISMAN_FIVEELEMENTLIST.Deserialize(packetData));
                break;
            case 1054:
                GC_UPDATE_TALISMAN_FIVEELEMENTITEM_Handler.ReceivePacket(GC_UPDATE_TALISMAN_FIVEELEMENTITEM.Deserialize(packetData));
                break;
            case 1056:
                GC_SPIRITS_CONVFRAGTOSTUFF_Handler.ReceivePacket(GC_SPIRITS_CONVFRAGTOSTUFF.Deserialize(packetData));
                break;
            case 1059:
                GC_VERIFYCODE_SYNC_Handler.ReceivePacket(GC_VERIFYCODE_SYNC.Deserialize(packetData));
                break;
            case 1060:
                GC_COUPLEBP_SUCCESSCOUNT_SYNC_Handler.ReceivePacket(GC_COUPLEBP_SUCCESSCOUNT_SYNC.Deserialize(packetData));
                break;
            case 1063:
                GC_RET_CHANNELINFO_Handler.ReceivePacket(GC_RET_CHANNELINFO.Deserialize(packetData));
                break;
            // IDs 1064 through 1070 have no label, so this case follows the gap after 1063. The
            // few labels above this point still increase steadily, and the highest label of all is
            // 1082. Any ID above it is ignored just like an ID inside a gap.
            case 1071:
                GC_REQ_CHESSBOARD_INFO_Handler.ReceivePacket(GC_REQ_CHESSBOARD_INFO.Deserialize(packetData));
                break;
            case 1073:
                GC_REQ_CHESSBOARD_CELL_INFO_Handler.ReceivePacket(GC_REQ_CHESSBOARD_CELL_INFO.Deserialize(packetData));
                break;
            case 1075:
                GC_OPEN_CHESSBOARD_CELL_INFO_Handler.ReceivePacket(GC_OPEN_CHESSBOARD_CELL_INFO.Deserialize(packetData));
                break;
            case 1076:
                GC_SYN_JUSTICEOREVIL_INFO_Handler.ReceivePacket(GC_SYN_JUSTICEOREVIL_INFO.Deserialize(packetData));
                break;
            case 1078:
                GC_RES_CLICK_JUSTICEOREVIL_Handler.ReceivePacket(GC_RES_CLICK_JUSTICEOREVIL.Deserialize(packetData));
                break;
            case 1080:
                GC_SYNC_MONEYTREE_INFO_Handler.ReceivePacket(GC_SYNC_MONEYTREE_INFO.Deserialize(packetData));
                break;
            // 1082 is the largest label in the switch. An ID of 1083 or more, or an int that
            // wrapped negative, matches nothing and the method returns without touching
            // packetData. The two labels below it are lower IDs placed last, not higher ones.
            case 1082:
                GC_RES_MONEYTREE_REWARD_Handler.ReceivePacket(GC_RES_MONEYTREE_REWARD.Deserialize(packetData));
                break;
            // Label 3 sits below 1082 but still matches correctly, because case order in a switch
            // does not matter. Labels 3 and 4 are the only ones whose types start with XX_ rather
            // than GC_. They follow the same deserialize-then-handle pattern as every other case.
            // Placing them here means a scan through the ascending labels from the top will not
            // show them between 2 and 9.
            case 3:
                XX_REQUEST_HEARTBEAT_Handler.ReceivePacket(XX_REQUEST_HEARTBEAT.Deserialize(packetData));
                break;
            // Label 4 is the last case. Its break ends the switch, after which the method returns.
            // The same thing happens when no label matches at all, since no statements follow the
            // switch.
            case 4:
                XX_RESPONSE_HEARTBEAT_Handler.ReceivePacket(XX_RESPONSE_HEARTBEAT.Deserialize(packetData));
                break;
        }
    }
}
