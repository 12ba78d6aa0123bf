/*
 * Opens the live-show UI that matches the player's role when entering duel-room live mode.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
public class GC_ENTERDUELROOMLIVEMODE_Handler
{
    public static void ReceivePacket(GC_ENTERDUELROOMLIVEMODE packet)
    {
        // COUCH_POTATO and any role not listed open nothing.
        if (packet.roleType == (uint)LiveShowRoleType.WINNER)
        {
            UIManager.ShowUI(UIInfo.LiveShowShareRoot);
        }
        else if (packet.roleType == (uint)LiveShowRoleType.COUCH_POTATO)
        {
        }
        else if (packet.roleType == (uint)LiveShowRoleType.COMPETITOR)
        {
            UIManager.ShowUI(UIInfo.LiveShowPKViewerFrame);
        }

    }
}
