/*
 * Drops the held live-show room on leaving. It then closes the refine view with a notice and the
 * duel viewer frame, if they exist; the room list is left as is.
 */
using ProtobufPacket;

public class GC_LIVESHOW_RET_LEAVE_Handler
{
    public static void ReceivePacket(GC_LIVESHOW_RET_LEAVE packet)
    {
        GameManager.PlayerDataPool.m_LiveShowRoomInfo = null;

        if (LiveShowEquipRefineController.Instance())
        {
            UIManager.CloseUI(UIInfo.LiveShowEquipRefineRoot);
            Utils.CentreNotice(3306, false);
        }

        if(UIControllerBase<LiveShowDuelViewLogic>.Instance() != null)
        {
            UIManager.CloseUI(UIInfo.LiveShowPKViewerFrame);
        }
    }
}
