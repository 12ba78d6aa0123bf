/*
 * Asks the player whether to accept a mission aid request. The publisher guid, mission id and
 * mission name are cached in static fields, and an OK/Cancel box shows the prompt. The chosen
 * button sends them back with ret 1 or ret 0, then resets the cache to its sentinel values. Only
 * one request is held, so a second packet arriving before the player answers overwrites the first
 * one's fields.
 */
using ProtobufPacket;

public class GC_AID_PUBLISH_CONFIG_Handler
{
    private static ulong m_PublisherGuid;
    private static int m_MisID;
    private static string m_MisName;

    public static void ReceivePacket(GC_AID_PUBLISH_CONFIG packet)
    {
        // ulong.MaxValue and -1 are the values CleanCacheInfo writes, so packets carrying them are
        // dropped before they touch the cache or open a box.
        if (packet.guid == ulong.MaxValue)
        {
            return;
        }

        if (packet.misID == -1)
        {
            return;
        }
        
        m_PublisherGuid = packet.guid;
        m_MisName = packet.misName;
        m_MisID = packet.misID;

        string content = StrDictionary.GetClientDictionaryString("#{5684}", packet.name, packet.misName);
        MessageBoxController.OpenOKCancelBox(content, string.Empty, Agree, Disagree, MessageBoxController.PASSWORD.INVALID);
    }

    private static void Agree()
    {
        new CG_AID_PUBLISH_CONFIG_PAK()
         {
             data = 
             {
                 ret = 1,
                 misID = m_MisID,
                 guid = m_PublisherGuid,
                 misName = m_MisName,
             }
         }.SendPacket();

        // Resetting after the send leaves the fields in the same sentinel state that the checks in
        // ReceivePacket reject.
        CleanCacheInfo();
    }

    private static void Disagree()
    {
        new CG_AID_PUBLISH_CONFIG_PAK()
        {
            data = 
            {
                ret = 0,
                misID = m_MisID,
                guid = m_PublisherGuid,
                misName = m_MisName,
            }
        }.SendPacket();

        CleanCacheInfo();
    }

    private static void CleanCacheInfo()
    {
        m_PublisherGuid = ulong.MaxValue;
        m_MisName = string.Empty;
        m_MisID = -1;
    }
}
