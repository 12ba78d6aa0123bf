/*
 * Records a PK kill or death in the kill list, keeps the list sorted and capped, saves it, and on
 * a death passes the scene and killer details to the relive screen.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_PK_KILLINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_PK_KILLINFO packet)
    {
        KillInfoData.KillInfo info = new KillInfoData.KillInfo();
        info.IsBeKilled = packet.isBeKilled;
        info.TargetGuid = packet.targetGuid.ToString();
        info.TargetName = packet.targetName;
        info.KillTime = packet.killTime;
        KillInfoData.KillInfoList.Add(info);
        // Sorting runs before trimming, so the entry dropped below is the last one in sort order,
        // not the newest one.
        KillInfoData.KillInfoList.Sort();
        if (KillInfoData.KillInfoList.Count > 100)
        {
            // With 101 entries, index 100 is the last one, so one removal brings the count back to
            // 100; only one entry is removed per packet.
            KillInfoData.KillInfoList.RemoveAt(100);
        }
        KillInfoData.SaveKillInfoData();

        if (packet.isBeKilled)
        {
            // Only deaths feed the relive screen; a kill by this player is just stored.
            ReliveController.SetBeKilledInfo(packet.sceneclassId, packet.sceneinstId, packet.targetGuildName, packet.targetName);
        }
    }
}
