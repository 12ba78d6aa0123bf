/*
 * Moves a scene character to a point given by the server. The x/z target is snapped onto the
 * terrain, facing is either set or suppressed, the main player's auto-move is reset, and an
 * optional animation is restarted.
 */
using ProtobufPacket;
using Games.LogicObj;

public class GC_TELEMOVE_Handler
{
    public GC_TELEMOVE_Handler()
    {

    }
    
    public static  void ReceivePacket(ProtobufPacket.GC_TELEMOVE packet)
    {
        Obj_Char targetObj = ObjManager.FindObjCharInScene(packet.objId);
        if (null == targetObj)
        {
            return;
        }

        UnityEngine.Vector3 targetPos = new UnityEngine.Vector3(packet.targetPosX, 0, packet.targetPosZ);
        // y starts at 0, and GetTerrainPosition places the point on the ground before the
        // character faces it or moves to it.
        targetPos = Games.Scene.ActiveSceneLogic.GetTerrainPosition(targetPos);
        // Only the value 1 turns the character toward the target. Any other value sets
        // IsMoveToNoFaceTo instead.
        if (1 == packet.needChangeFaceto)
        {
            targetObj.FaceTo(targetPos);
        }
        else
        {
            targetObj.IsMoveToNoFaceTo = true;
        }

        // Auto-move is reset only for the main player, and before MoveTo is issued.
        if (targetObj.IsMainPlayer())
        {
            AutoMove move = targetObj.GetComponent<AutoMove>();
            if (move != null)
            {
                move.ResetAutoMove();
            }
        }
        targetObj.MoveTo(targetPos, null, 0.0f);

        if (packet.has_animaId)
        {
            if (null != targetObj.AnimLogic)
            {
                targetObj.AnimLogic.Stop();
                targetObj.AnimLogic.Play(packet.animaId);
            }
        }
        
    }
}
