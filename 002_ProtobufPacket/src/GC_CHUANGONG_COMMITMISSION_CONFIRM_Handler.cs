/*
 * Asks the player to confirm a chuangong mission commit and sends back the answer. ReceivePacket
 * stores the sign code and owner GUID in static fields, then opens an OK/Cancel box whose text
 * depends on requesterSignCode. ConfirmCommit and DisConfirmCommit read those fields back and send
 * isConfirm as 1 or 0. Because the fields are shared, each answer carries the values of the most
 * recent packet.
 */
using UnityEngine;
using Games.GlobeDefine;

public class GC_CHUANGONG_COMMITMISSION_CONFIRM_Handler
{
    /// <summary>
    /// Written by ReceivePacket and read by both button callbacks.
    /// </summary>
    private static int m_type = 0;
    private static ulong m_OwnerGuid = 0;

    public static void ReceivePacket(ProtobufPacket.GC_CHUANGONG_COMMITMISSION_CONFIRM packet)
    {
        m_type = packet.requesterSignCode;
        m_OwnerGuid = packet.ownerGuid;

        // Sign codes 0 and 1 pick different prompt texts. Any other code still updates the fields
        // but opens no box.
        if (packet.requesterSignCode == 0 )
        {
            string str = StrDictionary.GetClientDictionaryString("#{3103}");

            MessageBoxController.OpenOKCancelBox(str, string.Empty,
            new MessageBoxController.OnOKClick(ConfirmCommit),
            new MessageBoxController.OnCancelClick(DisConfirmCommit),
            MessageBoxController.PASSWORD.INVALID);
        }
        else if (packet.requesterSignCode == 1)
        {
            string str = StrDictionary.GetClientDictionaryString("#{3278}");

            MessageBoxController.OpenOKCancelBox(str, string.Empty,
            new MessageBoxController.OnOKClick(ConfirmCommit),
            new MessageBoxController.OnCancelClick(DisConfirmCommit),
            MessageBoxController.PASSWORD.INVALID);
        }
    }
    public static void ConfirmCommit()
    {
        CG_CHUANGONG_COMMITMISSION_CONFIRM_PAK package = new CG_CHUANGONG_COMMITMISSION_CONFIRM_PAK();
        package.data.ownerGuid = m_OwnerGuid;
        package.data.requesterSignCode = m_type;
        package.data.isConfirm = 1;
        package.SendPacket();
    }

    public static void DisConfirmCommit()
    {
        CG_CHUANGONG_COMMITMISSION_CONFIRM_PAK package = new CG_CHUANGONG_COMMITMISSION_CONFIRM_PAK();
        package.data.ownerGuid = m_OwnerGuid;
        package.data.requesterSignCode = m_type;
        package.data.isConfirm = 0;
        package.SendPacket();
    }
}
