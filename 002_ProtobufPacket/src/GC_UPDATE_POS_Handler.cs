/*
 * Moves a scene character to a server position given in hundredths of a unit, using terrain, fly
 * or forced placement. Packets for the main player also force its position and reinitialise the
 * camera. Nothing happens without a main player or a matching character.
 */
using ProtobufPacket;
using Games.Scene;
using Games.GlobeDefine;
using Games.LogicObj;

public class GC_UPDATE_POS_Handler
{
	public GC_UPDATE_POS_Handler()
	{

	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_UPDATE_POS packet)
	{
        if (packet != null)
        {
			if (ObjManager.MainPlayer == null)
			{
				return;
			}

            int ObjID = packet.objId;
			Obj_Char objChar = ObjManager.FindObjCharInScene(ObjID);
			if (objChar == null)
			{
				return;
			}

            if (packet.has_pos_x && packet.has_pos_z)
            {
				// Coordinates arrive scaled by 100. For example, pos_x 1234 becomes 12.34.
				float fx = ((float)packet.pos_x) / 100.0f;
				float fz = ((float)packet.pos_z) / 100.0f;
                UnityEngine.Vector3 newPos = new UnityEngine.Vector3(fx, 0, fz);
                newPos.y = ActiveSceneLogic.GetTerrainHeight(newPos);
                newPos = ActiveSceneLogic.GetTerrainPosition(newPos);

				// 飞行阶段更换位置
				if (objChar.IsFly)
				{
					newPos = ActiveSceneLogic.GetNavMeshFlyPosition(newPos);
					if (objChar.NavAgent)
					{
						objChar.NavAgent.baseOffset = objChar.FlyHeight;
					}
				}

                // 使用强制赋值正确位置，并重新导航到目标点 ***摇摆问题***
				if (GameManager.CurActiveScene != null && GameManager.CurActiveScene.IsWeddingScene())
				{
					// In the wedding scene, the position is forced through ObjManager with the raw
					// x and z instead of newPos. A nav agent is created and pointed at newPos only
					// when the character has none.
					ObjManager.ForceSetObjPos(ObjID, fx, fz);

                    if (null == objChar.NavAgent)
					{
						objChar.InitNavAgent();
                        objChar.NavAgent.destination = newPos;
					}
				}
				else
				{
					objChar.Position = newPos;
				}

			}

			// 传给自己的事件为强制传送
	 		if (ObjID == ObjManager.MainPlayer.ServerID && packet.has_pos_x && packet.has_pos_z)
	 		{
				// This runs only when the packet carries both coordinates.
				ObjManager.ForceSetObjPos(ObjID, packet.pos_x / 100.0f, packet.pos_z / 100.0f);
				// The camera controller is reinitialised after the forced move. A missing nav
				// agent is created with its destination set to where the player now stands.
				ObjManager.MainPlayer.CameraController.InitCameraController();

				if (null == ObjManager.MainPlayer.NavAgent)
				{
					ObjManager.MainPlayer.InitNavAgent();
					ObjManager.MainPlayer.NavAgent.destination = ObjManager.MainPlayer.Position;
				}
	 		}
        }
	}
}
