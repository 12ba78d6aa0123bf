using ProtobufPacket;

public class GC_SYNC_AUTOTEAM_BW_Handler
{
    /// <summary>
    /// Whether the player is matching for a big-world copy scene (flag 1). The auto-team
    /// controls redraw as GC_RET_AUTOTEAM has them do.
    /// </summary>
    public static void ReceivePacket(GC_SYNC_AUTOTEAM_BW packet)
    {
        bool bMatching = packet.flag == 1;
        GameManager.PlayerDataPool.IsForBigWorldCopyScene = bMatching;
        if (bMatching)
        {
            GameManager.PlayerDataPool.ResetBigWorldCopySceneWait();
        }
        else
        {
            GameManager.PlayerDataPool.BigWorldCpySceneWait = -1;
        }
        if (null != MyTeamController.Instance())
        {
            MyTeamController.Instance().UpdateAutoTeamLabel();
        }
        if (null != FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().UpdateAutoTeam();
        }
    }
}
