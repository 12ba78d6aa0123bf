/*
 * Turns a scene character toward the facing sent by the server, converted by
 * Utils.DirServerToClient, and ignores IDs not found in the scene.
 */
using UnityEngine;
using Games.GlobeDefine;

public class GC_CHAR_FACEDIR_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CHAR_FACEDIR packet)
	{        
        Games.LogicObj.Obj_Char c = ObjManager.FindObjCharInScene(packet.ObjId);
		if(c != null)
		{
            c.ObjTransform.rotation = Utils.DirServerToClient(packet.FaceDir);
		}
	}
}
