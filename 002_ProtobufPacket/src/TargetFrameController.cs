/*
 * Switches the target frame between an NPC window and a player window for the main player's
 * selected target. UpdateTarget refreshes the window that matches the target kind and cancels the
 * other. With no main player or no target it changes nothing, and a target that is neither kind
 * updates neither window.
 */
using UnityEngine;
using Games.LogicObj;

public class TargetFrameController : MonoBehaviour
{
    public TargetNpcWindow m_TargetNpc;
    public TargetPlayerWindow m_TargetPlayer;

    static TargetFrameController m_Instance = null;

    public static TargetFrameController Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Both windows are cleared before the instance is published, so the frame starts with no
    /// target shown.
    /// </summary>
    void Awake()
    {
        m_TargetNpc.CancelTarget();
        m_TargetPlayer.CancelTarget();
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void UpdateTarget()
    {

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        Obj_Char target = ObjManager.MainPlayer.SelectTarget;

        if (target == null)
        {
            return;
        }

        //NPC
        if (target.IsNpc())
        {
            m_TargetNpc.UpdateTarget();

            m_TargetPlayer.CancelTarget();
        }

        //玩家
        if (target.IsPlayer())
        {
            m_TargetNpc.CancelTarget();

            m_TargetPlayer.UpdateTarget();
        }

    }

    public void CancelTarget()
    {
        m_TargetNpc.CancelTarget();

        m_TargetPlayer.CancelTarget();
    }

    public void UpdateTargetImpact(ProtobufPacket.GC_SYNSELTRAGET_ATTR pak)
    {
        // The same packet is passed to both windows, whichever one is showing.
        m_TargetNpc.UpdateTargetImpact(pak);
        m_TargetPlayer.UpdateTargetImpact(pak);
    }
}
