/*
 * Deletes the mail with the packet's GUID through MailData.DelMail.
 */
using ProtobufPacket;

public class GC_MAIL_DELETE_Handler
{
    public static void ReceivePacket(GC_MAIL_DELETE packet)
    {
        MailData.DelMail(packet.MailGuid);
    }
}
