/*
 * Turns the named character to face the scene object called LookAtPoint, if both exist.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
public class GC_FACETOLOOKPOINT_Handler
{
    public static void ReceivePacket(GC_FACETOLOOKPOINT packet)
    {
        Obj_Char  ppObj = ObjManager.FindObjCharInScene(packet.objId);
        if (ppObj != null)
        {
            // The point is looked up by name on every packet, so a scene without that object is
            // simply skipped.
            GameObject go = GameObject.Find("LookAtPoint");
            if (null != go)
            {
                ppObj.FaceTo(go.transform.position);
            }
        }
    }
}
