/*
 * Answers an incoming invite. ReceiveRequest stores the sender id and invite type in static
 * fields. If the sender is a player in the scene, it opens an OK/Cancel box with a countdown.
 * Accepting sends a reply with isAgree true, while cancelling or letting the countdown expire
 * sends isAgree false. Both replies read the stored fields, so a newer request overwrites the
 * pending one.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;

public class MMountData
{
    static private int m_curTargetID = -1;
    static private int m_curInviteType = -1;
    static public void ReceiveRequest(int targetId, int inviteType)
    {
        m_curTargetID = targetId;
        m_curInviteType = inviteType;

        Games.LogicObj.Obj_Char obj = ObjManager.FindObjCharInScene(targetId);
        // If the id is not found or is not a player, no box opens and no reply is sent, though the
        // id and type are still stored.
        if (null != obj && obj.ObjType == Games.GlobeDefine.OBJ_TYPE.OBJ_PLAYER)
        {
            MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(317), StrDictionary.GetDicByID(316));
            MessageBoxController.OpenOKCancelCountDownBox(StrDictionary.GetDicByID(728), StrDictionary.GetDicByID(2),
                                                          OnClickAccept, OnClickCancel, OnCountDownOver);
        }
    }

    static private void OnClickAccept()
    {
        CG_REPLY_MMOUNT_PAK pak = new CG_REPLY_MMOUNT_PAK();
        pak.data.sourceServerID = m_curTargetID;
        pak.data.inviteType = m_curInviteType;
        pak.data.isAgree = true;
        pak.SendPacket();
    }

    static private void OnClickCancel()
    {
        CG_REPLY_MMOUNT_PAK pak = new CG_REPLY_MMOUNT_PAK();
        pak.data.sourceServerID = m_curTargetID;
        pak.data.inviteType = m_curInviteType;
        pak.data.isAgree = false;
        pak.SendPacket();
    }

    static private void OnCountDownOver()
    {
        OnClickCancel();
    }
}
