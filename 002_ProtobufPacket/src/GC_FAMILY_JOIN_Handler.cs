/*
 * Refreshes the chat window's Family tab after joining a family.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
public class GC_FAMILY_JOIN_Handler
{
    public static void ReceivePacket(GC_FAMILY_JOIN packet)
	{
        if (ChatInfoController.Instance() != null)
        {
            ChatInfoController.Instance().UpdateTabShow("Family");
        }
	}
}
