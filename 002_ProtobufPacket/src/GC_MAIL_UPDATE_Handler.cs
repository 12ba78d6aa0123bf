/*
 * Forwards the update packet unchanged to MailData.UpdateMailData.
 */
using ProtobufPacket;

public class GC_MAIL_UPDATE_Handler
{
    public static void ReceivePacket(GC_MAIL_UPDATE packet)
    {
        MailData.UpdateMailData(packet);
    }
}
