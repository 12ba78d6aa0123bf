/*
 * Clears the current live-show room when a room is destroyed. It removes the matching entry from
 * the room list and closes whichever host, refine and duel views exist.
 */
using Games.GlobeDefine;
using ProtobufPacket;

public class GC_LIVESHOW_RET_DESTROY_Handler
{
    public static void ReceivePacket(GC_LIVESHOW_RET_DESTROY packet)
    {
        // The held room is cleared whatever the packet's room ID is.
        GameManager.PlayerDataPool.m_LiveShowRoomInfo = null;

        foreach (LiveShowRoom item in GameManager.PlayerDataPool.LiveShowRoomList)
        {
            if (item == null)
                continue;

            if (item.m_nRoomID == packet.roomId)
            {
                // The break ends the enumeration right after Remove, so only the first match is
                // removed and the changed list is not iterated further.
                GameManager.PlayerDataPool.LiveShowRoomList.Remove(item);
                break;
            }
        }

        // 如果为房主,需要关闭相关逻辑
        if (EquipIntensityController.Instance() != null && EquipIntensityController.Instance().Refine != null &&
            EquipIntensityController.Instance().Refine.gameObject.activeInHierarchy == true)
        {
            EquipIntensityController.Instance().Refine.CloseLiveShowHostWnd();
        }

        if (LiveShowEquipRefineController.Instance())
        {
            UIManager.CloseUI(UIInfo.LiveShowEquipRefineRoot);
            // The notice shows only when the refine view existed.
            Utils.CentreNotice(3306, false);
        }

        if (UIControllerBase<LiveShowDuelHostLogic>.Instance() != null)
        {
            UIManager.CloseUI(UIInfo.LiveShowPKHostFrame);
        }

        if (UIControllerBase<LiveShowDuelViewLogic>.Instance() != null)
        {
            UIManager.CloseUI(UIInfo.LiveShowPKViewerFrame);

            // DuelAndFightRetLogic.Show(false, true) is called only for a viewer whose running
            // scene is the duel scene.
            if (GameManager.RunningScene == (int)ENUM_SCENE.ENUM_DUEL_SCENE)
            {
                DuelAndFightRetLogic.Show(false, true);
            }
        }
    }
}
