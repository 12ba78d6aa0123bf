/*
 * When the server reports a successful uncall, marks that fellow as no longer called. It then
 * fires the fellow click delegate and refreshes the pet list.
 */
using Games.Table;
using ProtobufPacket;

public class GC_UNCALL_FELLOW_RET_Handler
{
    public GC_UNCALL_FELLOW_RET_Handler()
    {

    }

    public static void ReceivePacket(ProtobufPacket.GC_UNCALL_FELLOW_RET packet)
    {
        if (packet == null)
            return;

        bool success = packet.success;
        ulong guid = packet.guid;
        // A failed result, a missing fellow pack or an unknown guid leaves state unchanged and
        // triggers no UI update.
        if (success)
        {
            var pack = GameManager.PlayerDataPool.FellowPack;
            if (pack != null)
            {
                Fellow fellow = pack.GetFellowByGuid(guid);
                if (null != fellow)
                {
                    fellow.Called = false;
                    if (PetController.delFellowClick != null)
                    {
                        PetController.delFellowClick();
                    }
                    if (PetController.Instance() != null)
                    {
                        PetController.Instance().UpdateFellowList();
                    }
                }
            }
        }
    }
}
