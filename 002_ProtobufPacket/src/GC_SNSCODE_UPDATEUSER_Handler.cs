/*
 * Applies a server update of one code user's level, head picture or name to the cached share or
 * fashion code-user list, chosen by CodeType. It then refreshes the matching window, but only when
 * that window's code-user panel is showing.
 */
using UnityEngine;
using ProtobufPacket;
using Games.SNS;

public class GC_SNSCODE_UPDATEUSER_Handler
{
    public static void ReceivePacket(GC_SNSCODE_UPDATEUSER packet)
    {
        // CodeType 0 targets the share list. Only the first entry with a matching guid is changed,
        // and a guid with no match changes nothing.
        if (packet.CodeType == 0)
        {
            for (int indexi = 0; indexi < GameManager.PlayerDataPool.SNSCodeUser_Share.Count; ++indexi)
            {
                if (GameManager.PlayerDataPool.SNSCodeUser_Share[indexi].m_PlayerGuid == packet.PlayerGuid)
                {
                    SNSCodeUser snsCodeUser = GameManager.PlayerDataPool.SNSCodeUser_Share[indexi];
                    // Each field is copied only when the packet marks it present, so an update
                    // carrying just a name leaves the level and picture as they were.
                    if (packet.has_PlayerLevel)
                        snsCodeUser.m_PlayerLevel = packet.PlayerLevel;
                    if (packet.has_PlayerHeadPic)
                        snsCodeUser.m_HeadPic = packet.PlayerHeadPic;
                    if (packet.has_PlayerName)
                        snsCodeUser.m_PlayerName = packet.PlayerName;
                    // Storing the copy back at the same index keeps the edit even if SNSCodeUser
                    // is a value type.
                    GameManager.PlayerDataPool.SNSCodeUser_Share[indexi] = snsCodeUser;
                    if (SNSShareWindow.Instance() != null && SNSShareWindow.Instance().m_CodeUserWindow.activeSelf)
                    {
                        SNSShareWindow.Instance().UpdateCodeUser();
                    }
                    break;
                }
            }
        }

        // CodeType 1 repeats the same steps for the fashion list and window. Any other CodeType
        // does nothing.
        if (packet.CodeType == 1)
        {
            for (int indexi = 0; indexi < GameManager.PlayerDataPool.SNSCodeUser_Fashion.Count; ++indexi)
            {
                if (GameManager.PlayerDataPool.SNSCodeUser_Fashion[indexi].m_PlayerGuid == packet.PlayerGuid)
                {
                    SNSCodeUser snsCodeUser = GameManager.PlayerDataPool.SNSCodeUser_Fashion[indexi];
                    if (packet.has_PlayerLevel)
                        snsCodeUser.m_PlayerLevel = packet.PlayerLevel;
                    if (packet.has_PlayerHeadPic)
                        snsCodeUser.m_HeadPic = packet.PlayerHeadPic;
                    if (packet.has_PlayerName)
                        snsCodeUser.m_PlayerName = packet.PlayerName;
                    GameManager.PlayerDataPool.SNSCodeUser_Fashion[indexi] = snsCodeUser;
                    if (SNSFashionWindow.Instance() != null && SNSFashionWindow.Instance().m_CodeUserWindow.activeSelf)
                    {
                        SNSFashionWindow.Instance().UpdateCodeUser();
                    }
                    break;
                }
            }
        }
    }
}
