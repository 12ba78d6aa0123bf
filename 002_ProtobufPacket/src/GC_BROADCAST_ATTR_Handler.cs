/*
 * Applies the broadcast attributes to the character with the packet's ObjId, and ignores the
 * packet when that character is not in the scene.
 */
using ProtobufPacket;

public class GC_BROADCAST_ATTR_Handler
{
    public static void ReceivePacket(GC_BROADCAST_ATTR packet)
    {
        if (packet == null)
        {
            return;
        }
  
        Games.LogicObj.Obj_Char objCar = ObjManager.FindObjCharInScene(packet.ObjId);
        if (objCar != null)
        {
            objCar.UpdateBroadcastAttr(packet);
        }
    }
}
