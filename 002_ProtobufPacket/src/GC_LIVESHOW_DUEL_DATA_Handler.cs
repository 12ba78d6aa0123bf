/*
 * Records the fighting player's GUID for the current duel room. Packets are ignored when no room
 * is held, the room is not a duel room, or the room ID differs.
 */
using Games.GlobeDefine;
using ProtobufPacket;

public class GC_LIVESHOW_DUEL_DATA_Handler
{
    public static void ReceivePacket(GC_LIVESHOW_DUEL_DATA packet)
    {
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
            return;

        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() != LIVESHOW_ROOM_TYPE.DUEL)
            return;

        LiveShowDuelRoomInfo info = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowDuelRoomInfo;
        if (info == null)
            return;

        if (info.m_nRoomID != packet.roomId)
            return;

        info.m_FightPlayerGuid = packet.FightGuid;

        // The host frame opens only when no host view exists yet and the main player is the
        // fighter.
        if ((LiveShowHostLogic.Instance() == null) && (ObjManager.MainPlayer != null) && (ObjManager.MainPlayer.GUID == info.m_FightPlayerGuid))
        {
            UIManager.ShowUI(UIInfo.LiveShowPKHostFrame, null, null);
        }
    }
}
