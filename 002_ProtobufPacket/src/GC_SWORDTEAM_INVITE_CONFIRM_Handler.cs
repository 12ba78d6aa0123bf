/*
 * Handles a sword team invite by storing the inviter's details in static fields and showing an
 * OK/Cancel box. The chosen callback sends an accept or decline reply built from those fields.
 * Because the fields are shared, a newer invite overwrites them before an earlier box is answered.
 * Both callbacks reset the guids to UInt64.MaxValue after sending.
 */
using UnityEngine;
using ProtobufPacket;
using System;

public class GC_SWORDTEAM_INVITE_CONFIRM_Handler
{
    static UInt64 m_InviterSwordTeamGuid;
    static string m_InviterName;
    static int m_Job;
    static int m_InviterSignCode;

    /// <summary>
    /// UInt64.MaxValue marks that no inviter is pending.
    /// </summary>
    static private UInt64 m_InviterGuid = 0;
    public static void ReceivePacket(GC_SWORDTEAM_INVITE_CONFIRM packet)
    {
        // Resetting the guids before the check keeps an invalid invite from leaving the previous
        // inviter's guids in place.
        m_InviterGuid = UInt64.MaxValue;
        m_InviterSwordTeamGuid = UInt64.MaxValue;

        if (packet.inviterGuid == UInt64.MaxValue)
            return;

        m_InviterGuid = packet.inviterGuid;        
        m_InviterName = packet.inviterName;
        m_InviterSwordTeamGuid = packet.inviterswordteamGuid;
        m_InviterSignCode = packet.inviterSignCode;
        // When the packet has no job, m_Job keeps the value from an earlier invite.
        if (packet.has_job)
        {
            m_Job = packet.job;
        }

        // Without a main player the details are stored, but no box opens.
        if (null == ObjManager.MainPlayer)
            return;


        string strMessage = StrDictionary.GetClientDictionaryString("#{7097}", new object[] { packet.inviterName, packet.inviterswordteamName });
        MessageBoxController.OpenOKCancelBox(strMessage, string.Empty, AgreeGuildInvite, DisagreeGuildInvite, MessageBoxController.PASSWORD.INVALID);
    }

    public static void AgreeGuildInvite()
    {
        CG_SWORDTEAM_INVITE_CONFIRM_PAK pak = new CG_SWORDTEAM_INVITE_CONFIRM_PAK() { data = { inviterGuid = m_InviterGuid, inviterswordteamGuid = m_InviterSwordTeamGuid, agree = 1, inviterName = m_InviterName ,job = m_Job,inviterSignCode = m_InviterSignCode } };
        pak.SendPacket();
        m_InviterGuid = UInt64.MaxValue;
        m_InviterSwordTeamGuid = UInt64.MaxValue;
    }

    public static void DisagreeGuildInvite()
    {
        // The decline reply sets no inviterSignCode, unlike the accept reply.
        CG_SWORDTEAM_INVITE_CONFIRM_PAK pak = new CG_SWORDTEAM_INVITE_CONFIRM_PAK() { data = { inviterGuid = m_InviterGuid, inviterswordteamGuid = m_InviterSwordTeamGuid, agree = 0, inviterName = m_InviterName,job = m_Job } };
        pak.SendPacket();
        m_InviterGuid = UInt64.MaxValue;
        m_InviterSwordTeamGuid = UInt64.MaxValue;
    }

}
