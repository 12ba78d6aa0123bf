/*
 * Passes packet.ret to MasterAnswerSaveSelfLbsRet on the FindMasterAndPupilLogic instance,
 * skipping this when no instance exists.
 */
using UnityEngine;
using ProtoBuf;

public class GC_SAVEMASTERANDPUPIL_RET_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_SAVEMASTERANDPUPIL_RET packet)
	{
        FindMasterAndPupilLogic findMasterAndPupilLogic = FindMasterAndPupilLogic.GetFindMasterAndPupilLogicIns();
        if (findMasterAndPupilLogic != null)
        {
            findMasterAndPupilLogic.MasterAnswerSaveSelfLbsRet(packet.ret);
        }
    }
}
