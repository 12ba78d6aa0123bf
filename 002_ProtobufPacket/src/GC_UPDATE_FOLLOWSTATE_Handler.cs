/*
 * Sets the team-follow flag on a player character. A FollowState of 1 sets it, and any other value
 * clears it.
 */
using Games.LogicObj;

using ProtobufPacket;
using UnityEngine;

public class GC_UPDATE_FOLLOWSTATE_Handler
{
	public GC_UPDATE_FOLLOWSTATE_Handler()
	{

	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_UPDATE_FOLLOWSTATE packet)
	{
		int objID = packet.ObjID;
		int state = packet.FollowState;
		
		Obj_Char objChar = ObjManager.FindObjCharInScene(objID);
		if (null == objChar)
		{
			return;
		}

        // Only the main player and player object types are cast. Other characters, or a failed
        // cast, are left unchanged.
        if (objChar.ObjType == Games.GlobeDefine.OBJ_TYPE.OBJ_MAIN_PLAYER 
            || objChar.ObjType == Games.GlobeDefine.OBJ_TYPE.OBJ_PLAYER)
        {
            Obj_Player player = objChar as Obj_Player;

            if (null != player)
            {
                player.IsInTeamFollow = (state == 1) ? true : false;
            }
        }
	}
}
