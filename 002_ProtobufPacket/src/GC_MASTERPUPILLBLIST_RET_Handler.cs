/*
 * Passes the returned master/pupil search list to the search logic, and drops it when that logic
 * has no instance.
 */
using UnityEngine;

//申请找师父徒弟的列表返回
public class GC_MASTERPUPILLBLIST_RET_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MASTERPUPILLBLIST_RET packet)
    {
        if(FindMasterAndPupilLogic.GetFindMasterAndPupilLogicIns() != null)
        {
            FindMasterAndPupilLogic.GetFindMasterAndPupilLogicIns().InitServerRetItems(packet);
        }
    }
}
