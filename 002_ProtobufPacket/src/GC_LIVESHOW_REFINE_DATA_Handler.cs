/*
 * Copies one frame of refining state into the current refine room and refreshes the refine view.
 * It first checks that a refine room with the packet's room ID is held.
 */
using Games.GlobeDefine;
using ProtobufPacket;

public class GC_LIVESHOW_REFINE_DATA_Handler
{
    public static void ReceivePacket(GC_LIVESHOW_REFINE_DATA packet)
    {
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
            return;

        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() != LIVESHOW_ROOM_TYPE.REFINE)
            return;

        LiveShowRefineRoomInfo info = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowRefineRoomInfo;
        if (info == null)
            return;

        if (info.m_nRoomID != packet.roomId)
            return;

        // A frame with the same time and action as the stored one counts as a repeat and is
        // dropped, leaving the view untouched.
        if ((info.m_RefineFrameData.m_FrameTime == packet.frametime) &&
            ((LIVESHOW_REFINE_ACTION)packet.action == info.m_RefineFrameData.m_Action))
        {
            return;
        }

        info.m_RefineFrameData.m_FrameTime = packet.frametime;
        info.m_RefineFrameData.m_RefineItemID = packet.refineItemID;
        info.m_RefineFrameData.m_RefineItemLevel = packet.refineItemLevel;
        info.m_RefineFrameData.m_ToolItemID = packet.toolItemID;
        // The toggles count as on only when the value is exactly 1; any other value, such as 2,
        // reads as off.
        info.m_RefineFrameData.m_ToolToggled = ((packet.tooltoggle == 1) ? true : false);
        info.m_RefineFrameData.m_BlessToolItemID = packet.blessItemID;
        info.m_RefineFrameData.m_BlessToolToggled = ((packet.blessToggle == 1) ? true : false);
        info.m_RefineFrameData.m_ClickAtOnceToggled = ((packet.clickAtOnceToggle == 1) ? true : false);
        // The stored action is the second half of the repeat check above.
        info.m_RefineFrameData.m_Action = (LIVESHOW_REFINE_ACTION)packet.action;


        if (LiveShowEquipRefineController.Instance() != null)
        {
            LiveShowEquipRefineController.Instance().UpdateData();
        }
    }
}
