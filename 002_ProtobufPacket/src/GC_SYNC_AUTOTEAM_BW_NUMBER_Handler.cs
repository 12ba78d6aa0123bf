using ProtobufPacket;

public class GC_SYNC_AUTOTEAM_BW_NUMBER_Handler
{
    /// <summary>How many players are matching in the big world, shown by the big-world auto-team panel.</summary>
    public static void ReceivePacket(GC_SYNC_AUTOTEAM_BW_NUMBER packet)
    {
        BigWorldAutoTeamController.m_ShowNumber = packet.shownumber;
        if (null != BigWorldAutoTeamController.Instance())
        {
            BigWorldAutoTeamController.Instance().UpdateNumber();
        }
    }
}
