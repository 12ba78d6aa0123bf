/*
 * Shows, updates or closes the verify code window from a sync packet. A typeId of -1 closes the
 * window, and any other value opens or updates it.
 */
using Games.Item;
using ProtobufPacket;


public class GC_VERIFYCODE_SYNC_Handler
{
    public GC_VERIFYCODE_SYNC_Handler()
    {
        
    }
    
    public static void ReceivePacket(ProtobufPacket.GC_VERIFYCODE_SYNC packet)
    {
        if (-1 != packet.typeId)
        {
            // With no window instance, the data is stored first and then the window is opened. An
            // existing window receives the packet directly. Nothing opens if PlayerVerifyCodeData
            // is null.
            if (null == VerifyCodeLogic.Instance())
            {
                if (null != GameManager.PlayerDataPool.PlayerVerifyCodeData)
                {
                    GameManager.PlayerDataPool.PlayerVerifyCodeData.SyncVerifyCodeData(packet);

                    UIManager.ShowUI(UIInfo.VerifyCode);
                }
            }
            else
            {
                 VerifyCodeLogic.Instance().UpdateData(packet);
            }
        }
        else
        {
            // 必须生成实例时才能关闭
            if (null != VerifyCodeLogic.Instance())
            {
                UIManager.CloseUI(UIInfo.VerifyCode);
            }
        }
    }
}
