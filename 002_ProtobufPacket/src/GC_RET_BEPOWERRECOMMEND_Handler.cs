///
/// GC_RET_BEPOWERRECOMMEND Handler
///
public class GC_RET_BEPOWERRECOMMEND_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_BEPOWERRECOMMEND packet)
    {

        // The same packet can update both the check-power UI and the relive UI; each is skipped
        // when its instance is absent.
        if (null != UIControllerBase<NewCheckPowerRootLogic>.Instance())
            UIControllerBase<NewCheckPowerRootLogic>.Instance().UpdatePowerRecommendInfo(packet);
        
        if (null != ReliveController.Instance())
            ReliveController.Instance().UpdatePowerRecommendInfo(packet);
    }
}
