/*
 * Handles the server's reply to the main player's fishing or collect request. A failed reply
 * (issucc not 1) breaks the current collect. Otherwise, and only while the player is collecting,
 * type 0 picks up the collect object found by fishid, and type 2 stores fishid and starts fishing.
 * For either type, an isfinish of 1 that is present ends the collect instead. Other type values do
 * nothing.
 */
using ProtobufPacket;

public class GC_ASK_FISH_RET_Handler
{
    public static void ReceivePacket(GC_ASK_FISH_RET packet)
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (packet.issucc != 1)
        {
            ObjManager.MainPlayer.BreakCollect();
            return;
        }

        if (ObjManager.MainPlayer.IsCollecting == true)
        {
            if (packet.type == 0)
            {
                if ( packet.has_isfinish && packet.isfinish == 1 )
                {
                    ObjManager.MainPlayer.BreakCollect();
                    return;
                }
                else
                {
                    // The as cast yields null when the found object is not an Obj_Collect, and
                    // that null is passed on to PickUpCollect.
                    Games.LogicObj.Obj_Collect objCollect = ObjManager.FindObjInScene(packet.fishid) as Games.LogicObj.Obj_Collect;
                    ObjManager.MainPlayer.PickUpCollect(objCollect);
                }
            }
            else if (packet.type == 2)
            {
                if ( packet.has_isfinish && packet.isfinish == 1 )
                {
                    ObjManager.MainPlayer.BreakCollect();
                    return;
                }
                else
                {
                    // The id is stored first, so it is already in place when StartFishing runs.
                    ObjManager.MainPlayer.CollectObjId = packet.fishid;
                    ObjManager.MainPlayer.StartFishing();
                }
            }
        }
    }
}
