/*
 * Applies the packet's time scale for its duration to the active scene; ignored without one.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_PLAY_TIMESCALE_Handler
{
    public static void ReceivePacket(GC_PLAY_TIMESCALE packet)
    {
	    if( GameManager.CurActiveScene != null )
	    {
	        GameManager.CurActiveScene.PlayTimeScale( packet.Scale, packet.Duration );
	    }
	}
}
