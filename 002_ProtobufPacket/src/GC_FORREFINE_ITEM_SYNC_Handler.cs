using ProtobufPacket;

public class GC_FORREFINE_ITEM_SYNC_Handler
{
    /// <summary>The equipment and tools offered for a refine-for-another, and the operator's silver.</summary>
    public static void ReceivePacket(GC_FORREFINE_ITEM_SYNC packet)
    {
        if (packet == null || ForRefineController.Instance() == null)
        {
            return;
        }
        ForRefineController.Instance().SyncDataToOperator(packet.equiplist, true);
        ForRefineController.Instance().SyncDataToOperator(packet.toollist, false);
        ForRefineController.Instance().SyncSilver(packet.CurSilverCoin);
    }
}
