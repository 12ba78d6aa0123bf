/*
 * Updates the rose and egg counts of the current live-show room from paired type and count lists.
 * It then refreshes each refine and duel view that exists. With no room, the packet is dropped
 * before any view update.
 */
using ProtobufPacket;

public class GC_LIVESHOW_PRESENT_Handler
{
    public static void ReceivePacket(GC_LIVESHOW_PRESENT packet)
    {
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
            return;


        // The loop stops at the shorter list, so unpaired entries are ignored. Type 0 sets roses,
        // type 1 sets eggs and other types are skipped, and a later entry of the same type
        // overwrites an earlier one.
        for (int i = 0; i < packet.presentType.Count && i < packet.presentNum.Count; ++i)
        {
            if (packet.presentType[i] == 0)
            {
                GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoseNum = packet.presentNum[i];
            }
            else if (packet.presentType[i] == 1)
            {
                GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nEggNum = packet.presentNum[i];
            }
        }

        if (LiveShowEquipRefineController.Instance() != null)
        {
            LiveShowEquipRefineController.Instance().UpdatePresent();
        }

        if (EquipIntensityController.Instance() != null)
        {
            EquipIntensityController.Instance().UpdateEquipRefineHostData();
        }

        if (UIControllerBase<LiveShowDuelHostLogic>.Instance() != null)
        {
            UIControllerBase<LiveShowDuelHostLogic>.Instance().UpdateLiveShowHostInfo();
        }

        if (UIControllerBase<LiveShowDuelViewLogic>.Instance() != null)
        {
            UIControllerBase<LiveShowDuelViewLogic>.Instance().UpdateLiveShowViewInfo();
        }
    }
}
