/*
 * Hands the add-friend packet to the main player, and drops it when no main player exists yet.
 */
using ProtobufPacket;

public class GC_ADDFRIEND_Handler
{
    public static void ReceivePacket(GC_ADDFRIEND packet)
    {
        Games.LogicObj.Obj_MainPlayer MainPlayer = ObjManager.MainPlayer;

        if (null == MainPlayer)
        {
            return;
        }

        MainPlayer.DealWithAddFriend(packet);
    }
}
