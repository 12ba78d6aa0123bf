/*
 * Hands the exam answer result packet to ExamData.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_EXAM_ANSWERRESULT_Handler
{
	public static void ReceivePacket(GC_EXAM_ANSWERRESULT packet)
    {
    	ExamData.UpdateAnswerResult(packet); 
    }
}
