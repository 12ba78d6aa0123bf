/*
 * Applies attribute updates to the main player's selected target and refreshes the target frame.
 * It returns early with no main player or no selection, which drops the packet. Each field is
 * written only when its has_ flag is set. MP applies only to player-type targets, TeamID only to
 * players, and the belong ids only to NPCs. The target frame then redraws and also receives the
 * whole packet for impact updates.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;

public class GC_SYNSELTRAGET_ATTR_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNSELTRAGET_ATTR packet)
    {
        Obj_MainPlayer MainPlayer = ObjManager.MainPlayer;
        if (null == MainPlayer)
        {
            return;
        }

        if (null == MainPlayer.SelectTarget)
        {
            return ;
        }

        if (packet.has_CurHp == true)
        {
           MainPlayer.SelectTarget.HP =packet.CurHp;
        }

        if (packet.has_MaxHP == true)
        {
            MainPlayer.SelectTarget.MaxHP = packet.MaxHP;
        }

        // Zombie players take MP values here but are left out of the TeamID check below.
        if (OBJ_TYPE.OBJ_MAIN_PLAYER == MainPlayer.SelectTarget.ObjType 
            || OBJ_TYPE.OBJ_PLAYER == MainPlayer.SelectTarget.ObjType
            || OBJ_TYPE.OBJ_ZOMBIE_PLAYER == MainPlayer.SelectTarget.ObjType)
        {
            if (packet.has_CurMp == true)
            {
                MainPlayer.SelectTarget.MP = packet.CurMp;
            }

            if (packet.has_MaxMP == true)
            {
                MainPlayer.SelectTarget.MaxMP = packet.MaxMP;
            }
        }

        if (packet.has_CurLev == true)
        {
            MainPlayer.SelectTarget.Level = packet.CurLev;
        }

        if (packet.has_Name == true)
        {
            MainPlayer.SelectTarget.RoleName = packet.Name;
        }

        if (packet.has_TeamID == true)
        {
            if (OBJ_TYPE.OBJ_PLAYER == MainPlayer.SelectTarget.ObjType
                || OBJ_TYPE.OBJ_MAIN_PLAYER == MainPlayer.SelectTarget.ObjType)
            {
                Obj_Player targetPlayer = MainPlayer.SelectTarget as Obj_Player;
                targetPlayer.TeamID = packet.TeamID;
            }
        }
        // 同步所属队伍ID
        if (OBJ_TYPE.OBJ_NPC == MainPlayer.SelectTarget.ObjType)
        {
            // The belong ids do not depend on the TeamID flag above; each has its own has_ flag.
            Obj_NPC targetNpc = MainPlayer.SelectTarget as Obj_NPC;
            if (packet.has_BelongTeamID == true)
                targetNpc.BelongTeamID = packet.BelongTeamID;
            if (packet.has_BelongObjID == true)
                targetNpc.BelongObjID = packet.BelongObjID;
        }

        if (null != TargetFrameController.Instance())
        {
            TargetFrameController.Instance().UpdateTarget();
            // UpdateTarget runs before UpdateTargetImpact, after all attribute writes above.
            TargetFrameController.Instance().UpdateTargetImpact(packet);
        }
    }
}
