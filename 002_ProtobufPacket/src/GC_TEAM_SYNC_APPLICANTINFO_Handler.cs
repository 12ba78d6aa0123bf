/*
 * Updates the team applicant data from the packet. It then refreshes the left panel's team red
 * dot, the team applicant count and the join-team applicant view, each only if its controller
 * exists.
 */
using System.Runtime;
using ProtobufPacket;

public class GC_TEAM_SYNC_APPLICANTINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_TEAM_SYNC_APPLICANTINFO packet)
    {
        GameManager.PlayerDataPool.TeamInfo.UpdateApplicantInfo(packet);

        if (null != LeftInfoController.Instance())
        {
            LeftInfoController.Instance().UpdateTeamRedDotShow();
        }
        if (null != TeamController.Instance())
        {
            TeamController.Instance().UpdateApplicantNum();
        }
        if (null != JoinTeamController.Instance())
        {
            JoinTeamController.Instance().UpdateTeamApplicant();
        }
    }
}
