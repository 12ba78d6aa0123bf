/*
 * Opens the other-player view UI and passes the packet through as the callback argument. Once
 * UIManager reports the UI open, the view is filled and the relation confirm root is hidden.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_VIEWOTHERROLEINFO_Handler
{

    public static void ReceivePacket(ProtobufPacket.GC_RET_VIEWOTHERROLEINFO packet)
    {
        UIManager.ShowUI(UIInfo.ViewOtherPlayerRoot, OnOpenWindow, packet);
	}

    /// <summary>
    /// Called by UIManager after ShowUI; info is the packet given to ShowUI, and a failed open does
    /// nothing.
    /// </summary>
    private static void OnOpenWindow(bool bSuccess, object info)
    {
        if (!bSuccess)
        {
            return;
        }

        // Each step checks its controller for null, so a missing controller skips only that step.
        ProtobufPacket.GC_RET_VIEWOTHERROLEINFO packet = info as ProtobufPacket.GC_RET_VIEWOTHERROLEINFO;
		
        if(null != OtherRoleViewController.Instance())
        {
            OtherRoleViewController.Instance().Init_OtherPlayer(packet);
        }

        if (RelationConfirmLogic.GetRelationConfirmIns() != null)
        {
            RelationConfirmLogic.GetRelationConfirmIns().ShowConfirmRoot(false);
        }
    }

}
