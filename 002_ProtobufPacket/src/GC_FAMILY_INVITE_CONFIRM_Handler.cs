/*
 * Handles a family invite: the inviter's data is kept in static fields while an OK/Cancel box is
 * open, and whichever button the player presses sends the reply built from those fields.
 */
using ProtobufPacket;
using UnityEngine;
using Games;

public class GC_FAMILY_INVITE_CONFIRM_Handler
{
    public static void ReceivePacket(GC_FAMILY_INVITE_CONFIRM packet)
    {
        // The pending invite is cleared first, so a packet with the ulong.MaxValue inviter guid
        // leaves no invite pending.
        m_InviterGuid = ulong.MaxValue;
        m_InviterFamilyGuid = ulong.MaxValue;

        // ulong.MaxValue in the inviter guid means there is no invite.
        if (packet.inviterGuid == System.UInt64.MaxValue)
            return;

        m_InviterGuid = packet.inviterGuid;
        m_InviterName = packet.inviterName;
        m_InviterFamilyGuid = packet.inviterFamilyGuid;
        m_InviterSignCode = packet.inviterSignCode;
        // Job is optional; when it is absent the field keeps its previous value.
        if ( packet.has_job )
        {
            m_Job = packet.job;
        }

		// The invite data is stored even when there is no main player, but the box is not shown.
		if(null == ObjManager.MainPlayer)
			return;

        string notice = StrDictionary.GetClientDictionaryString("#{2292}", new object[] { packet.inviterName, packet.inviterFamilyName});
        // AgreeGuildInvite and DisagreeGuildInvite are the box callbacks; if a second invite
        // arrives first, the fields hold the newer invite and the reply goes to it.
        MessageBoxController.OpenOKCancelBox(notice, string.Empty, AgreeGuildInvite, DisagreeGuildInvite, MessageBoxController.PASSWORD.INVALID);
    }

	/// <summary>
	/// These fields carry the invite from ReceivePacket to the reply callbacks below.
	/// </summary>
	private static ulong m_InviterGuid = 0;
    private static ulong m_InviterFamilyGuid;
    private static string m_InviterName;
    private static int m_Job;
    private static int m_InviterSignCode = 0;

    /// <summary>
    /// Sends agree = 1 with the stored inviter data, echoing the inviter's sign code.
    /// </summary>
    public static void AgreeGuildInvite()
    {
        CG_FAMILY_INVITE_CONFIRM_PAK pak = new CG_FAMILY_INVITE_CONFIRM_PAK();
        pak.data.inviterGuid = m_InviterGuid;
        pak.data.inviterFamilyGuid = m_InviterFamilyGuid;
        pak.data.agree = 1;
        pak.data.inviterName = m_InviterName;
        pak.data.job = m_Job;
        pak.data.inviterSignCode = m_InviterSignCode;
        pak.SendPacket();

        // Both guids are reset after the reply so the same invite is not answered twice.
        m_InviterGuid = ulong.MaxValue;
        m_InviterFamilyGuid = ulong.MaxValue;
    }

    public static void DisagreeGuildInvite()
    {
        CG_FAMILY_INVITE_CONFIRM_PAK pak = new CG_FAMILY_INVITE_CONFIRM_PAK();
        pak.data.inviterGuid = m_InviterGuid;
        pak.data.inviterFamilyGuid = m_InviterFamilyGuid;
        pak.data.agree = 0;
        pak.data.inviterName = m_InviterName;
        pak.data.job = m_Job;
        pak.SendPacket();

        m_InviterGuid = ulong.MaxValue;
        m_InviterFamilyGuid = ulong.MaxValue;
    }
}
