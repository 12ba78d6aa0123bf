/*
 * Stores the server's remaining stamina time as the main player's countdown. The packet is ignored
 * when there is no main player.
 */
using ProtobufPacket;
using Games.LogicObj;

public class GC_UPDATE_STAMINA_TIME_Handler
{
    public GC_UPDATE_STAMINA_TIME_Handler()
    {
		
    }
    
    public static  void ReceivePacket(ProtobufPacket.GC_UPDATE_STAMINA_TIME packet)
    {
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.StaminaCountDown = packet.RemainTime;
        }
    }
}
