/*
 * Builds a Fellow from the packet's proto fellow and shows it in the pet tips panel in Info mode.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_PLAYER_FELLOW_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_PLAYER_FELLOW packet)
    {
        Fellow fellow = new Fellow();
        fellow.BuildFromProtoFellow(packet.fellow);
        PetTipsController.ShowFellowTips(fellow, PetTipsController.ShowType.Info);
    }
}
