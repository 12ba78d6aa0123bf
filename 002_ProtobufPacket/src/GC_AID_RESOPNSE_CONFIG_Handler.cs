/*
 * Asks the player to confirm an aid response for a mission. The packet's memguid, guid and mission
 * id are cached in static fields, and the prompt names the responder, the member and the mission.
 * OK sends the reply with ret 1 and Cancel with ret 0, and either one then resets the cache. A
 * second packet before the player answers overwrites the cached fields.
 */
using ProtobufPacket;

public class GC_AID_RESOPNSE_CONFIG_Handler
{
    private static ulong m_PublisherGuid;
    private static int m_MisID;
    private static ulong m_ResponserGuid;

    public static void ReceivePacket(GC_AID_RESOPNSE_CONFIG packet)
    {
        // If either guid equals ulong.MaxValue, the value CleanCacheInfo stores, the packet is
        // dropped with no prompt.
        if (packet.memguid == ulong.MaxValue || packet.guid == ulong.MaxValue)
        {
            return;
        }

        if (packet.misID == -1)
        {
            return;
        }

        // The packet's memguid is cached as the publisher and its guid as the responder; the reply
        // puts them back in the same two fields.
        m_PublisherGuid = packet.memguid;
        m_ResponserGuid = packet.guid;
        m_MisID = packet.misID;

        string content = StrDictionary.GetClientDictionaryString("#{5686}", packet.name, packet.memname, packet.misName);
        MessageBoxController.OpenOKCancelBox(content, string.Empty, Agree, Disagree, MessageBoxController.PASSWORD.INVALID);
    }

    private static void Agree()
    {
        new CG_AID_RESOPNSE_CONFIG_PAK()
        {
            data = 
            {
                ret = 1,
                misID = m_MisID,
                guid = m_ResponserGuid,
                memguid = m_PublisherGuid
            }
        }.SendPacket();

        CleanCacheInfo();
    }

    private static void Disagree()
    {
        new CG_AID_RESOPNSE_CONFIG_PAK()
        {
            data = 
            {
                ret = 0,
                misID = m_MisID,
                guid = m_ResponserGuid,
                memguid = m_PublisherGuid
            }
        }.SendPacket();

        CleanCacheInfo();
    }

    private static void CleanCacheInfo()
    {
        // These sentinels match the values that ReceivePacket rejects.
        m_PublisherGuid = ulong.MaxValue;
        m_ResponserGuid = ulong.MaxValue;
        m_MisID = -1;
    }
}
