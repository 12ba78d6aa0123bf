///
/// GC_RET_ELITENPCCREATECD Handler
///
public class GC_RET_ELITENPCCREATECD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_ELITENPCCREATECD packet)
    {
        // Elite NPC create CD info reaches PoXiongZouLogic only while that UI instance exists.
        if(null != UIControllerBase<PoXiongZouLogic>.Instance())
            UIControllerBase<PoXiongZouLogic>.Instance().UpdateEliteInfo(packet);
    }
}
