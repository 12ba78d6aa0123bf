/*
 * Shows the moving-target circle at the position the server sends, for debugging position sync.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
public class GC_DEBUGSYNCPOS_Handler
{
	public static void ReceivePacket(GC_DEBUGSYNCPOS packet)
	{
		if(GameManager.CurActiveScene != null && null != ObjManager.MainPlayer)
		{
			// The packet gives only X and Z, so the main player's current height is used for Y.
			GameManager.CurActiveScene.ActiveMovingCircle(new Vector3(packet.targetPosX, ObjManager.MainPlayer.Position.y, packet.targetPosZ));
		}
	}
}
