/*
 * Forwards a fellow training result to the training window when it exists. Otherwise, or on a null
 * packet, the result is dropped.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_TRAIN_FELLOW_RET_Handler
{
	public GC_TRAIN_FELLOW_RET_Handler()
	{

	}

	public static void ReceivePacket(GC_TRAIN_FELLOW_RET packet)
	{
		if (packet == null)
			return;

		if (PetWindow_Train.Instance() != null)
		{
			PetWindow_Train.Instance().HandleTrainPacket(packet);
		}
	}
}
