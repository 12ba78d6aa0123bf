using ProtobufPacket;

public class GC_FORREFINE_SYNC_OPERATE_Handler
{
    /// <summary>
    /// What the operating player does, mirrored for the one watching: the equipment chosen, the
    /// progress started or cancelled, and what the operator is missing (silver, a tool id or a
    /// bless item id), in the fields the operator's CG_FORREFINE_SYNC_OPERATE sets.
    /// </summary>
    public static void ReceivePacket(GC_FORREFINE_SYNC_OPERATE packet)
    {
        if (packet == null || ForRefineController.Instance() == null)
        {
            return;
        }
        ForRefineController controller = ForRefineController.Instance();
        controller.SyncCurEquipShow(packet.equipguid);
        if (packet.isstart == 1)
        {
            controller.RefineBeginProgress(null);
        }
        else if (packet.iscancel == 1)
        {
            controller.RefineStopProgress();
        }
        if (packet.silverneed > 0 || packet.toolneed > 0 || packet.blessneed > 0)
        {
            controller.SyncAddMsg(packet.silverneed > 0, packet.toolneed > 0, packet.blessneed > 0 ? packet.blessneed : -1);
        }
    }
}
