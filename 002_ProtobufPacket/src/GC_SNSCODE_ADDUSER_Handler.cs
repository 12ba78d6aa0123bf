/*
 * Adds a user who used a code to the list for that code type. CodeType 0 goes to SNSCodeUser_Share
 * and the share window, and 1 goes to SNSCodeUser_Fashion and the fashion window. Any other type
 * is dropped.
 */
using UnityEngine;
using ProtoBuf;

public class GC_SNSCODE_ADDUSER_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SNSCODE_ADDUSER packet)
    {
        if (packet.CodeType == 0)
        {
            Games.SNS.SNSCodeUser snsCodeUser = new Games.SNS.SNSCodeUser(packet.CodeUserGuid,
                        packet.CodeUserName, packet.CodeUserLevel, packet.CodeUserHeadPic, packet.CodeUserPro, packet.CodeUserSex);
            // The user is stored in the data pool before the window is told, so HandleAddUser can
            // read the new entry.
            GameManager.PlayerDataPool.SNSCodeUser_Share.Add(snsCodeUser);

            if (null != SNSShareWindow.Instance())
            {
                SNSShareWindow.Instance().HandleAddUser();
            }
        }

        // This branch builds the same SNSCodeUser as the one above; only the target list and
        // window differ.
        if (packet.CodeType == 1)//时装分享码
        {
            Games.SNS.SNSCodeUser snsCodeUser = new Games.SNS.SNSCodeUser(packet.CodeUserGuid,
                        packet.CodeUserName, packet.CodeUserLevel, packet.CodeUserHeadPic, packet.CodeUserPro, packet.CodeUserSex);
            GameManager.PlayerDataPool.SNSCodeUser_Fashion.Add(snsCodeUser);

            if (null != SNSFashionWindow.Instance())
            {
                SNSFashionWindow.Instance().HandleAddUser();
            }
        }
    }
}
