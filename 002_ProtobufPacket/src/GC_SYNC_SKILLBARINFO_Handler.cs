/*
 * Rebuilds the ten-slot skill bar from the packet, then refreshes the skill bar and bar-setting
 * views if present.
 */
using ProtobufPacket;

public class GC_SYNC_SKILLBARINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_SKILLBARINFO packet)
    {
        // clear
        for (int i = 0; i < 10; i++)
        {
            // Every slot is reset to -1 first; a three-entry list fills slots 0 to 2 and leaves 3
            // to 9 at -1.
            GameManager.PlayerDataPool.SkillBarList[i] = -1;
        }

        for (int i = 0; i < packet.barInfo.Count; i++)
        {
            // Entries past index 9 are ignored.
            if (i >=0 && i < 10 && GameManager.PlayerDataPool != null)
                GameManager.PlayerDataPool.SkillBarList[i] = packet.barInfo[i];
        }

        if (SkillBarController.Instance() != null)
        {
            SkillBarController.Instance().UpdateSkillBtListInfo();
        }
        if (UIControllerBase<SetBarInfoLogic>.Instance() != null)
        {
            UIControllerBase<SetBarInfoLogic>.Instance().UpdateRightView();
        }
    }
}
