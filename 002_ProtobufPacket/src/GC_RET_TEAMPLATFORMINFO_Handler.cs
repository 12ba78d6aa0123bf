/*
 * Rebuilds the team platform list from parallel packet arrays and refreshes the window, only when
 * the window instance exists.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_TEAMPLATFORMINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_TEAMPLATFORMINFO packet)
    {
        if (null == TeamPlatformWindow.Instance())
        {
            return;
        }
        // Clearing first makes the packet replace the previous list, not add to it.
        TeamPlatformWindow.ClearTeamList();

        // teamID sets the count. The other lists are read at the same index without length checks,
        // so each must hold at least as many entries.
        for (int i = 0; i < packet.teamID.Count;++i)
        {
            TeamPlatformWindow.addTeamList(packet.leaderGuid[i], packet.leaderName[i], packet.leaderLevel[i], packet.leaderProf[i], packet.teamID[i], packet.memberCount[i], packet.targetId[i]);
        }

        TeamPlatformWindow.Instance().UpdateTeamItemInfo();
    }
}
