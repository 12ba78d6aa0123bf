/*
 * Replaces the pool's TalentIdList with the packet's ids in order. It then refreshes the talent
 * window's layer, remaining points and series colours only while that window is active in the
 * hierarchy.
 */
using ProtobufPacket;

public class GC_SYNC_TALENTIDINFO_Handler
{
    public static void ReceivePacket(GC_SYNC_TALENTIDINFO packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            // Clearing first makes this a full replacement, so an empty packet leaves the list
            // empty.
            GameManager.PlayerDataPool.TalentIdList.Clear();
            for (int i = 0; i < packet.talentId.Count; i++)
            {
                GameManager.PlayerDataPool.TalentIdList.Add(packet.talentId[i]);
            }
            if (UIControllerBase<TalentInfoLogic>.Instance() != null && UIControllerBase<TalentInfoLogic>.Instance().gameObject.activeInHierarchy)
            {
                UIControllerBase<TalentInfoLogic>.Instance().UpdateCurLayerShow();
                UIControllerBase<TalentInfoLogic>.Instance().UpdateRemainPoint();
                UIControllerBase<TalentInfoLogic>.Instance().UpdateSeriesSpriColor();
            }
        }
    }
}
