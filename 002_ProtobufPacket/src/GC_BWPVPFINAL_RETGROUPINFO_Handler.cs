/*
 * Passes new group results to the final logic controller, then refreshes the final view and fight
 * windows if they are active. The old result's MemAGuid.Count is read before UpdateRetInfo runs.
 * If that count differs from the new packet's count, the view goes back to page 1 and redraws with
 * true; otherwise it redraws the current page with false.
 */
using ProtobufPacket;

public class GC_BWPVPFINAL_RETGROUPINFO_Handler
{
    public static void ReceivePacket(GC_BWPVPFINAL_RETGROUPINFO packet)
    {
        // Stays 0 when there is no controller or no earlier result. For example, an old count of 0
        // and a new count of 8 resets to page 1, while 8 and 8 keeps the current page.
        int nOld = 0;

        if (packet == null)
        {
            return;
        }

        if (UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null)
        {
            if (UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo != null)
            {
                // Read before UpdateRetInfo runs, so it holds the count from the earlier result.
                nOld = UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemAGuid.Count;
            }

            UIControllerBase<BigWorldPvPFinalLogic>.Instance().UpdateRetInfo(packet);
        }

        if (UIControllerBase<BigWorldPvPFinalViewLogic>.Instance() != null && UIControllerBase<BigWorldPvPFinalViewLogic>.Instance().gameObject.activeInHierarchy)
        {
            if (nOld != packet.MemAGuid.Count)
            {
                UIControllerBase<BigWorldPvPFinalViewLogic>.Instance().CurPage = 1;
                UIControllerBase<BigWorldPvPFinalViewLogic>.Instance().UpdateCurPageInfo(true);
            }
            else
            {
                UIControllerBase<BigWorldPvPFinalViewLogic>.Instance().UpdateCurPageInfo(false);
            }
        }

        if (UIControllerBase<BigWorldPvPFinalFightLogic>.Instance() != null && UIControllerBase<BigWorldPvPFinalFightLogic>.Instance().gameObject.activeInHierarchy)
        { 
            // The fight window redraws whenever it is active, whatever the member count.
            UIControllerBase<BigWorldPvPFinalFightLogic>.Instance().UpdateView() ;
        }
    }
}
