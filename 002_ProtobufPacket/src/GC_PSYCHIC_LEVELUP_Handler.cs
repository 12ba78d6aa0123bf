/*
 * Forwards the psychic level-up packet to the player's psychic data.
 */
using UnityEngine;

public class GC_PSYCHIC_LEVELUP_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PSYCHIC_LEVELUP packet)
    {
        GameManager.PlayerDataPool.PlayerPsychic.HandlePacket(packet);
    }
}
