/*
 * Shows the hit sign when a HitSignController instance exists; the packet's fields are not read.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_PKNOTICE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_PKNOTICE packet)
    {
		if (HitSignController.Instance() != null)
		{
			HitSignController.Instance().ShowHitSign();
		}
    }
}
