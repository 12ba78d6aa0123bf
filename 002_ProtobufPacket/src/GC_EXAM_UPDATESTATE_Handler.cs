/*
 * Hands the exam state packet to ExamData.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_EXAM_UPDATESTATE_Handler
{
	public static void ReceivePacket(GC_EXAM_UPDATESTATE packet)
    {
    	ExamData.UpdateState(packet); 
    }
}
