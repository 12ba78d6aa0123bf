/*
 * Stops a character's movement on server request. The main player stops through its own StopMove,
 * while any other character has its AutoMove component interrupt the move using the packet.
 */
using UnityEngine;
using ProtobufPacket;
using Games.LogicObj;

/// <summary>
/// 停止移动
/// </summary>
public class GC_STOP_Handler
{
    public static void ReceivePacket(GC_STOP packet)
    {
       
            // A server id of -1 is ignored outright.
            if (packet.serverid == -1)
        {
            return;
        }

        Obj_Char objChar = ObjManager.FindObjCharInScene(packet.serverid);

        if (null == objChar)
        {
            return;
        }

        if ( objChar.IsMainPlayer())  // 如果该走路对象是主角自己
        {
             Obj_MainPlayer objPlayer = objChar as Obj_MainPlayer;
             // StopMove is called only while the player is moving, so an idle main player is left
             // alone.
             if (objPlayer != null && objPlayer.IsMoving)
             {
                 objPlayer.StopMove(null);
             }
        }
        else
        {
            if ((objChar.IsMoving == true))
            {
                // A character without an AutoMove component is not stopped by this handler.
                AutoMove moveController = objChar.gameObject.GetComponent<AutoMove>();
                if (moveController != null)
                {
                    moveController.InterruptMove(packet);                        
                }
            }
                                  
        }


    }

}
