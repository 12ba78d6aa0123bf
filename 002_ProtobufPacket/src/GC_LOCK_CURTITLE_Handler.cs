/*
 * Sets the current-title lock flag, true only when IsLock is 1, and refreshes the title window if
 * it is open.
 */
using ProtobufPacket;

public class GC_LOCK_CURTITLE_Handler
{
    public static void ReceivePacket(GC_LOCK_CURTITLE packet)
    {
        GameManager.PlayerDataPool.TitleInfo.IsLockCurrent = packet.IsLock == 1;
        if (TitleWindow.Instance() != null)
            TitleWindow.Instance().UpdateTitleLock();
    }
}
