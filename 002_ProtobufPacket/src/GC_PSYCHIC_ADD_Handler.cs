/*
 * Forwards the added psychic packet to the player's psychic data.
 */
using UnityEngine;

public class GC_PSYCHIC_ADD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PSYCHIC_ADD packet)
    {
        GameManager.PlayerDataPool.PlayerPsychic.HandlePacket(packet);
    }
}
