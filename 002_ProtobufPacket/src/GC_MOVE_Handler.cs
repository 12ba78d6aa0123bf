using UnityEngine;

//this packet represent that the obj should move to the position contain in the packet
public class GC_MOVE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MOVE packet)
    {
		// -1 is treated as no object.
		if( packet.serverid == -1 )	return;
		
        Games.LogicObj.Obj_Char objChar = ObjManager.FindObjCharInScene(packet.serverid);
        if (null == objChar) return;
        // The local player and fellows are not moved by this packet.
        if (objChar.ObjType == Games.GlobeDefine.OBJ_TYPE.OBJ_MAIN_PLAYER) return;
        if (objChar.ObjType == Games.GlobeDefine.OBJ_TYPE.OBJ_FELLOW) return;

        if (!objChar.InteractCanReceiveMove()) return;

        //if it is a player bound to a team parent, do not move
        if (objChar.ObjType == Games.GlobeDefine.OBJ_TYPE.OBJ_PLAYER)
        {
            Games.LogicObj.Obj_Player objPlayer = objChar as Games.LogicObj.Obj_Player;
            // A player bound to a team parent follows that parent, so server points would fight
            // the binding.
            if (null != objPlayer && objPlayer.TeamBindParent != -1) return;
        }

        // Objects without an AutoMove component ignore the move.
        AutoMove autoMoveScript = objChar.gameObject.GetComponent<AutoMove>();
        if (null != autoMoveScript)
        {
            autoMoveScript.InsertAutoMovePoint(packet);
        }       
    }
}
