/*
 * Forwards the piece exchange packet to the player's psychic data handler.
 */
using UnityEngine;

public class GC_PSYCHIC_EXCHANGEPIECE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PSYCHIC_EXCHANGEPIECE packet)
    {
        GameManager.PlayerDataPool.PlayerPsychic.HandlePacket(packet);
    }
} 
