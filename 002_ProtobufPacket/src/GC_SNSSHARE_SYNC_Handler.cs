/*
 * Replaces the cached share code-user list with the server's snapshot. It also stores whether the
 * code feature is open and whether this player is a code sender.
 */
using UnityEngine;
using ProtobufPacket;
using Games.SNS;

public class GC_SNSSHARE_SYNC_Handler
{
    public static void ReceivePacket(GC_SNSSHARE_SYNC packet)
    {
        // 共享码玩家记录
        GameManager.PlayerDataPool.SNSCodeUser_Share.Clear();
        // Entries come from parallel lists aligned by index. The name list sets the count, so each
        // other list must be at least that long.
        for (int indexi = 0; indexi < packet.CodeUserName.Count; ++indexi)
        {
            SNSCodeUser user = new SNSCodeUser(packet.CodeUserGuid[indexi], packet.CodeUserName[indexi], packet.CodeUserLevel[indexi], packet.CodeUserHeadPic[indexi],
                packet.CodeUserPro[indexi], packet.CodeUserSex[indexi]);
            GameManager.PlayerDataPool.SNSCodeUser_Share.Add(user);
        }

        // 是否开通了分享码功能
        GameManager.PlayerDataPool.OpenSNSCode = packet.OpenCode;

        // 是否是SNS发码玩家
        GameManager.PlayerDataPool.IsSNSCodeSender_Share = packet.IsCodeSender;
    }

}
