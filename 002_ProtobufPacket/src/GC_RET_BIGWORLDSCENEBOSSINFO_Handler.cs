///
///  GC_RET_BIGWORLDSCENEBOSSINFO Handler
///
public class GC_RET_BIGWORLDSCENEBOSSINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_BIGWORLDSCENEBOSSINFO packet)
    {
        // Boss info is passed on only while the BWSceneBossLogic instance exists; otherwise it is
        // dropped.
        if (null != UIControllerBase<BWSceneBossLogic>.Instance())
            UIControllerBase<BWSceneBossLogic>.Instance().UpdateEliteInfo( packet);
    }
}
