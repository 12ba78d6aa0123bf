using ProtobufPacket;

public class GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE_Handler
{
    /// <summary>
    /// The reward status of one friend changed; the main player updates the friend list and the
    /// open reward panel.
    /// </summary>
    public static void ReceivePacket(GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE packet)
    {
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.UpdateFriendPointValueRewardStatus(packet);
        }
    }
}
