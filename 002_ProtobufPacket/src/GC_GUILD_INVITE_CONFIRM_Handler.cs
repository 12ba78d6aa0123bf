/*
 * Shows a guild invite from another player as an OK/Cancel box and sends the answer back. The
 * inviter's guid, guild guid and name wait in static fields between the box opening and the button
 * press.
 */
using ProtobufPacket;

public class GC_GUILD_INVITE_CONFIRM_Handler
{
    /// <summary>
    /// Another player invites this one into a guild: the answer goes back in
    /// CG_GUILD_INVITE_CONFIRM, as the family invite does.
    /// </summary>
    public static void ReceivePacket(GC_GUILD_INVITE_CONFIRM packet)
    {
        // Both guids are cleared first, so an invite whose inviter is ulong.MaxValue also wipes
        // the details of an earlier invite.
        m_InviterGuid = ulong.MaxValue;
        m_InviterGuildGuid = ulong.MaxValue;
        if (packet.inviterGuid == System.UInt64.MaxValue)
            return;

        m_InviterGuid = packet.inviterGuid;
        m_InviterName = packet.inviterName;
        m_InviterGuildGuid = packet.inviterGuildGuid;

        // Without a main player, the details are stored but no box opens.
        if (null == ObjManager.MainPlayer)
            return;

        string notice = packet.inviterName + " (" + packet.inviterGuidName + ")";
        MessageBoxController.OpenOKCancelBox(notice, string.Empty, AgreeGuildInvite, DisagreeGuildInvite, MessageBoxController.PASSWORD.INVALID);
    }

    /// <summary>
    /// ulong.MaxValue here marks no pending inviter.
    /// </summary>
    private static ulong m_InviterGuid = ulong.MaxValue;
    private static ulong m_InviterGuildGuid = ulong.MaxValue;
    private static string m_InviterName;

    public static void AgreeGuildInvite()
    {
        Answer(1);
    }

    public static void DisagreeGuildInvite()
    {
        Answer(0);
    }

    static void Answer(int agree)
    {
        CG_GUILD_INVITE_CONFIRM_PAK pak = new CG_GUILD_INVITE_CONFIRM_PAK();
        pak.data.inviterGuid = m_InviterGuid;
        pak.data.inviterGuildGuid = m_InviterGuildGuid;
        pak.data.agree = agree;
        pak.data.inviterName = m_InviterName;
        pak.SendPacket();
        // After either answer, the guids return to ulong.MaxValue, while the name is left as it
        // was.
        m_InviterGuid = ulong.MaxValue;
        m_InviterGuildGuid = ulong.MaxValue;
    }
}
