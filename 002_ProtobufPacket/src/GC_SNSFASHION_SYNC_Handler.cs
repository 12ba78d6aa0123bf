/*
 * Replaces the cached fashion code-user list, the mission completion flags and the code-sender
 * flag with a full snapshot from the server.
 */
using UnityEngine;
using ProtobufPacket;
using Games.SNS;

public class GC_SNSFASHION_SYNC_Handler
{
    public static void ReceivePacket(GC_SNSFASHION_SYNC packet)
    {
        // 共享码玩家记录
        GameManager.PlayerDataPool.SNSCodeUser_Fashion.Clear();
        // Users are built from parallel repeated fields matched by position, with the name list
        // setting the count. Every other field list needs at least that many entries, or the
        // indexing throws.
        for (int indexi = 0; indexi < packet.CodeUserName.Count; ++indexi)
        {
            SNSCodeUser user = new SNSCodeUser(packet.CodeUserGuid[indexi], packet.CodeUserName[indexi], packet.CodeUserLevel[indexi], packet.CodeUserHeadPic[indexi],
                packet.CodeUserPro[indexi], packet.CodeUserSex[indexi]);
            GameManager.PlayerDataPool.SNSCodeUser_Fashion.Add(user);
        }

        // 任务完成标记
        GameManager.PlayerDataPool.SNSFashion_MisComplete.Clear();
        // Clearing first means the flag list ends up exactly as long as the server's list, which
        // sets the valid index range for mission-complete updates.
        for (int indexi = 0; indexi < packet.MisComplete.Count; ++indexi)
        {
            GameManager.PlayerDataPool.SNSFashion_MisComplete.Add(packet.MisComplete[indexi]);
        }

        // 是否是SNS发码玩家
        GameManager.PlayerDataPool.IsSNSCodeSender_Fashion = packet.IsCodeSender;
        
    }

}
