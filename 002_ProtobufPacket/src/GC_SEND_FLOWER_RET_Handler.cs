/*
 * Passes the send-flower result code and the added friend points to the GiveFlowersLogic instance
 * when it exists.
 */
using ProtoBuf;

public class GC_SEND_FLOWER_RET_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SEND_FLOWER_RET packet)
    {
        GiveFlowersLogic fowerLogic = GiveFlowersLogic.GetGiveFlowersLogicIns();
        if (fowerLogic != null)
        {
            fowerLogic.OnSendItemRet(packet.ret, packet.addFriendPoint);
        }
    }
}
