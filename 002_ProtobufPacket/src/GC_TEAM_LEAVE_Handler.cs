/*
 * Receives the team-leave packet and ignores it, because the handler body has no statements.
 */
using System.Runtime;
using ProtobufPacket;

public class GC_TEAM_LEAVE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_TEAM_LEAVE packet)
    {	   

    }

   
}
