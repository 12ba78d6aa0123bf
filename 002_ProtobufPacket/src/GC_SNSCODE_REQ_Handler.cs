/*
 * Shows the share root activity with the received code. It then marks the player as a sender for
 * that code type and refreshes the matching red mark on FuLiRootController.
 */
using UnityEngine;
using ProtoBuf;

public class GC_SNSCODE_REQ_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SNSCODE_REQ packet)
    {
        // The activity is shown for every packet, before the code type is checked.
        ShareRootLogic.ShowShareRootActivity(packet.SNSCode);

        // CodeType 0 is the share code. Any other value takes the fashion branch, whereas the
        // add-user handler drops unknown types.
        if (packet.CodeType == 0)
        {
            if (!GameManager.PlayerDataPool.IsSNSCodeSender_Share)
            {
                GameManager.PlayerDataPool.IsSNSCodeSender_Share = true;
            }
            if (null != FuLiRootController.Instance())
            {
                FuLiRootController.Instance().UpdateSNSShareRed();
            }
        }
        else//时装分享码
        {
            if (!GameManager.PlayerDataPool.IsSNSCodeSender_Fashion)
            {
                GameManager.PlayerDataPool.IsSNSCodeSender_Fashion = true;
            }
            // The red mark refresh runs even when the flag was already set, and is skipped when
            // the controller is absent.
            if (null != FuLiRootController.Instance())
            {
                FuLiRootController.Instance().UpdateSNSFashionRed();
            }
        }
    }
}
