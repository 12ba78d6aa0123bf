/*
 * Shows an incoming team invitation to the main player as a 30-second OK/Cancel box, or declines
 * it at once when auto-refusal is set. The inviter's GUID, name and sign code wait in static
 * fields between the packet and the button callback. Each reply copies them into a
 * CG_JOIN_TEAM_INVITE_RESULT_PAK, sends it, then resets them.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using System;

public class GC_JOIN_TEAM_INVITE_Handler
{
    /// <summary>
    /// These fields hold the pending inviter until a reply callback sends it, and are reset to
    /// UInt64.MaxValue, empty and -1 after each reply.
    /// </summary>
    private static UInt64 m_InviterGuid;
    private static string m_InviterName;
    private static Int32 m_InviterSignCode;

    public static void ReceivePacket(GC_JOIN_TEAM_INVITE packet)
    {
        // UInt64.MaxValue is the same value the callbacks use as the cleared GUID, so such a
        // packet is dropped with no reply.
        if (packet.inviterGuid == UInt64.MaxValue)
            return;

        Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
        // Without a main player nothing is stored and no reply is sent.
        if (mainplayer == null)
            return;


        m_InviterGuid = packet.inviterGuid;
        m_InviterName = packet.inviterName;
        m_InviterSignCode = packet.inviterSignCode;

        // A zero auto-refuse setting means the player is asked. Any other value declines at once,
        // and that value is sent as sysreply.
        if (AutoPlayerData.PlayerAutoData.m_AutoRefuseTeamInvite == 0)
        {
            Tab_SceneClass scene = TableManager.GetSceneClassByID(packet.sceneId, 0);
            // If the scene lookup fails, the invitation is dropped before any box or reply.
            if (scene == null)
                return;
            // The default text uses the scene name and a one-based instance number; sceneinst 0 is
            // shown as 1.
            string message = StrDictionary.GetClientDictionaryString("#{87}", new object[] { m_InviterName, scene.Name, packet.sceneinst + 1 });
            // Invite types 1 to 5 replace the default with template 5492 filled with a per-type
            // dictionary entry. Other positive types keep the scene text.
            if (packet.invitetype > 0)
            {
                if (packet.invitetype == 1)
                    message = StrDictionary.GetClientDictionaryString("#{5492}", new object[] { m_InviterName, StrDictionary.GetDicByID(2750) });
                if (packet.invitetype == 2)
                    message = StrDictionary.GetClientDictionaryString("#{5492}", new object[] { m_InviterName, StrDictionary.GetDicByID(3451) });
                if (packet.invitetype == 3)
                    message = StrDictionary.GetClientDictionaryString("#{5492}", new object[] { m_InviterName, StrDictionary.GetDicByID(4582) });
                if (packet.invitetype == 4)
                    message = StrDictionary.GetClientDictionaryString("#{5492}", new object[] { m_InviterName, StrDictionary.GetDicByID(6352) });
                if (packet.invitetype == 5)
                    message = StrDictionary.GetClientDictionaryString("#{5492}", new object[] { m_InviterName, StrDictionary.GetDicByID(7169) });
            }

            // Cancel and the 30-second countdown running out both call DisagreeTeamInvite, so an
            // unanswered box is sent as a refusal.
            MessageBoxController.OpenOKCancelCountDownBox(message, string.Empty, new MessageBoxController.OnOKClick(AgreeTeamInvite), new MessageBoxController.OnCancelClick(DisagreeTeamInvite), new MessageBoxController.OnCountDownOver(DisagreeTeamInvite), 30, false, MessageBoxController.PASSWORD.INVALID);
        }
        else
        {
            DisagreeTeamInvite();
        }
    }

    /// <summary>
    /// Sends acceptance with sysreply 0 and the stored inviter, then clears the stored fields.
    /// </summary>
    private static void AgreeTeamInvite()
    {
        CG_JOIN_TEAM_INVITE_RESULT_PAK sendpak = new CG_JOIN_TEAM_INVITE_RESULT_PAK();
        sendpak.data.inviterGuid = m_InviterGuid;
        sendpak.data.inviterSignCode = m_InviterSignCode;
        sendpak.data.result = 1; // 同意
        sendpak.data.sysreply = 0; // 玩家同意回复的
        sendpak.data.inviterName = m_InviterName;
        sendpak.SendPacket();

        m_InviterGuid = UInt64.MaxValue;
        m_InviterName = string.Empty;
        m_InviterSignCode = -1;
    }

    /// <summary>
    /// Sends a refusal whose sysreply is the auto-refuse setting: 0 when the player declined
    /// through the box, the nonzero setting when declined automatically.
    /// </summary>
    private static void DisagreeTeamInvite()
    {
        CG_JOIN_TEAM_INVITE_RESULT_PAK sendpak = new CG_JOIN_TEAM_INVITE_RESULT_PAK();
        sendpak.data.inviterGuid = m_InviterGuid;
        sendpak.data.result = 0; // 不同意
        sendpak.data.inviterSignCode = m_InviterSignCode;
        sendpak.data.sysreply = AutoPlayerData.PlayerAutoData.m_AutoRefuseTeamInvite; // 玩家拒绝回复的
        sendpak.data.inviterName = m_InviterName;
        sendpak.SendPacket();

        m_InviterGuid = UInt64.MaxValue;
        m_InviterName = string.Empty;
        m_InviterSignCode = -1;
    }
}
