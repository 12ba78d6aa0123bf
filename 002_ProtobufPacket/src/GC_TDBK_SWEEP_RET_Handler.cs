/*
 * Stores the packet on TianDiBaoKuSweepResult first, then opens the TianDiSweep window.
 */
using ProtobufPacket;

public class GC_TDBK_SWEEP_RET_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_TDBK_SWEEP_RET packet)
    {
        TianDiBaoKuSweepResult.m_Packet = packet;
        UIManager.ShowUI(UIInfo.TianDiSweep);
    }
}
