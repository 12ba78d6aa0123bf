/*
 * Sends a refine-for-another result to the operator's or the watcher's side of
 * ForRefineController, with the same equipment, level, tool, bless and coin values on both paths.
 */
using ProtobufPacket;

public class GC_FORREFINE_RESULT_Handler
{
    /// <summary>A refine-for-another outcome, to the operator's side or the watcher's (isoperator 1 = operator, as in GC_RESPONSE_FORREFINE).</summary>
    public static void ReceivePacket(GC_FORREFINE_RESULT packet)
    {
        // When no refine controller exists, the result is dropped and not kept for later.
        if (packet == null || ForRefineController.Instance() == null)
        {
            return;
        }
        // Any result value other than 1 is passed on as a failure.
        bool bSuccess = packet.result == 1;
        if (packet.isoperator == 1)
        {
            ForRefineController.Instance().SyncResultToOperator(packet.equipguid, bSuccess, packet.refinelevel,
                packet.toolguid, packet.toolcount, packet.blessguid, packet.blesscount, packet.costcoin);
        }
        else
        {
            ForRefineController.Instance().SyncResultToViwer(packet.equipguid, bSuccess, packet.refinelevel,
                packet.toolguid, packet.toolcount, packet.blessguid, packet.blesscount, packet.costcoin);
        }
    }
}
