/// <summary>
/// GC_RET_BLACKMARKETITEMINFO_Handler 的摘要说明 。
/// </summary>
public class GC_RET_BLACKMARKETITEMINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_BLACKMARKETITEMINFO packet)
    {
        // An open controller gets the page info. Otherwise the black market UI is opened, and this
        // packet's data is not passed to it.
        if (BlackMarketController.Instance())
        {
            BlackMarketController.Instance().UpdateCurPageInfo(packet);
        }
        else
        {
            UIManager.ShowUI(UIInfo.BlackMarketRoot);
        }
    }
}
