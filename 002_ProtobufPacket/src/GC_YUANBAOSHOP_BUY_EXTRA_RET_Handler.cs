/*
 * Handles the server's reply to an extra shop purchase by casting extraOptionType to
 * YuanBaoShopExtraByType. Only the send-flower type is forwarded; other values are ignored.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;


public class GC_YUANBAOSHOP_BUY_EXTRA_RET_Handler
{
    public static void ReceivePacket(GC_YUANBAOSHOP_BUY_EXTRA_RET packet)
    {
        YuanBaoShopExtraByType type = (YuanBaoShopExtraByType)packet.extraOptionType;

        switch (type)
        {
            case YuanBaoShopExtraByType.YUANBAOSHOP_EXTRA_INVALID:
                break;
            case YuanBaoShopExtraByType.YUANBAOSHOP_EXTRA_SENDFLOWER:
                {
                    // If no flower-giving instance exists, the reply's result and option id are
                    // dropped.
                    if (GiveFlowersLogic.GetGiveFlowersLogicIns() != null)
                    {
                        GiveFlowersLogic.GetGiveFlowersLogicIns().OnBuyDaojuRet(packet.ret, packet.extraOptionId);
                    }
                }
                break;
            default:
                break;
        }
    }

}
