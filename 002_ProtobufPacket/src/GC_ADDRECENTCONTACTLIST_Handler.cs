/*
 * Hands the recent-contact packet to the main player for handling, and ignores it while no main
 * player exists.
 */
using ProtobufPacket;

public class GC_ADDRECENTCONTACTLIST_Handler
{
    public static void ReceivePacket(GC_ADDRECENTCONTACTLIST packet)
    {
        Games.LogicObj.Obj_MainPlayer MainPlayer = ObjManager.MainPlayer;

        if (null == MainPlayer)
        {
            return;
        }

        MainPlayer.DealWithAddRecentContact(packet);
    }
}
