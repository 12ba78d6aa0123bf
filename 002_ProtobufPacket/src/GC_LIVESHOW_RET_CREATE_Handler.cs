/*
 * On a create reply with result 1, for a host with no share window open, shows OK message 5309 for
 * duel rooms and the share window otherwise. Other results do nothing.
 */
using Games.GlobeDefine;
using ProtobufPacket;

public class GC_LIVESHOW_RET_CREATE_Handler
{
    public static void ReceivePacket(GC_LIVESHOW_RET_CREATE packet)
    {
        // 成功时显示主播推流信息
        if ((packet.result == 1) && (null == LiveShowRoomShareLogic.Instance()) && GameManager.PlayerDataPool.IsLiveShowHost())
        {
            // A null room counts as non-duel and opens the share window.
            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null && 
                GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() == LIVESHOW_ROOM_TYPE.DUEL)
                MessageBoxController.OpenOKBox(5309, -1, null, MessageBoxController.PASSWORD.INVALID);
            else
                UIManager.ShowUI(UIInfo.LiveShowShareRoot, null, null);
        }
    }
}
