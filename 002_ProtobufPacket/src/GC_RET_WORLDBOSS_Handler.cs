/*
 * Shows a progress bar for waitSec when it is positive; zero or negative waits show nothing.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_WORLDBOSS_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_WORLDBOSS packet)
    {
        if (packet.waitSec > 0)
        {
            SkillProgressController.Show(packet.waitSec, 0, string.Empty, null);
        }
    }
}
