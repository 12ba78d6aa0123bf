using System.Collections.Generic;
using Games.LogicObj;

/// <summary>
/// The interactions (two characters doing an action together) as the server announces them: the
/// leader walks to its partner and they play the action; a cancel ends it for the listed members.
/// It also keeps the request the main player received and the interaction it takes part in, and
/// the per-scene counter GameSceneLogic sets on the first scene entry.
/// </summary>
public class InteractData
{
    public static bool m_bFirstEnterScene = true;
    public static int m_initCount = 0;

    private static int m_nCurInteractType = -1;
    private static int m_nRequestInviter = -1;
    private static int m_nRequestType = -1;

    /// <summary>
    /// The interaction the main player is in, -1 when none.
    /// </summary>
    public static int GetCurInteractType()
    {
        return m_nCurInteractType;
    }

    public static void MakeInteract(int nInviterServerID, int nInviteeServerID, int nInteractType)
    {
        Obj_Char inviter = ObjManager.FindObjCharInScene(nInviterServerID);
        if (null == inviter || !inviter.MakeInteract(nInviteeServerID, nInteractType))
        {
            return;
        }
        if (null != ObjManager.MainPlayer &&
            (ObjManager.MainPlayer.ServerID == nInviterServerID || ObjManager.MainPlayer.ServerID == nInviteeServerID))
        {
            m_nCurInteractType = nInteractType;
            m_nRequestInviter = -1;
            m_nRequestType = -1;
        }
    }

    /// <summary>
    /// Another player asks the main player to interact.
    /// </summary>
    public static void ReceiveRequest(int nInviterServerID, int nInteractType)
    {
        m_nRequestInviter = nInviterServerID;
        m_nRequestType = nInteractType;
    }

    public static void CancelInteract(List<int> memberIDList)
    {
        if (null == memberIDList)
        {
            return;
        }
        foreach (int nServerID in memberIDList)
        {
            Obj_Char member = ObjManager.FindObjCharInScene(nServerID);
            if (null != member)
            {
                member.ResetInteractState();
            }
            if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.ServerID == nServerID)
            {
                m_nCurInteractType = -1;
            }
        }
    }
}
