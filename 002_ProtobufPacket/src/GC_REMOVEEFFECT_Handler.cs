/// <summary>
/// Stops an effect named by the server. When the packet has isForEffectCamera set and true, the
/// effect-camera logic stops it as a scene effect. Otherwise the character with the packet's object
/// ID is looked up in the scene and stops it. A null packet, or missing camera logic or character,
/// makes this a no-op.
/// </summary>
public class GC_REMOVEEFFECT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_REMOVEEFFECT packet)
    {
        if (null != packet)
        {
            if (packet.has_isForEffectCamera && packet.isForEffectCamera)
            {
                if (EffectCameraLogic.Instance() != null)
                {
                    EffectCameraLogic.Instance().StopSceneEffect(packet.effectId, false);
                }
            }
            else
            {
                Games.LogicObj.Obj_Char objChar = ObjManager.FindObjCharInScene(packet.objId) as Games.LogicObj.Obj_Char;
                if (null != objChar)
                {
                    objChar.StopEffect(packet.effectId);
                }
            }
        }
    }
}
