/*
 * Stores vipcost and vipcostlevel on the data pool. It then refreshes the power-up tips tab names,
 * tab visibility and recommended combat value, plus the gene, pet and psychic tip views, each only
 * when its instance exists. A null packet returns before anything changes.
 */
using ProtobufPacket;

public class GC_SYNC_VIP_INFO_Handler
{
    public static void ReceivePacket(GC_SYNC_VIP_INFO packet)
    {
        if (packet == null)
        {
            return;
        }

        GameManager.PlayerDataPool.VipCost = packet.vipcost;
        GameManager.PlayerDataPool.VipCostLevel = packet.vipcostlevel;

        if (PowerUpTips_Controller.Instance() != null)
        {
            PowerUpTips_Controller.Instance().UpdateTabName();
            PowerUpTips_Controller.Instance().UpdateTabShow();
            PowerUpTips_Controller.Instance().UpdateRecommendCombatValue();
        }
        if (PowerUpTips_GeneLogic.Instance() != null)
        {
            PowerUpTips_GeneLogic.Instance().UpdateTipsGene();
        }
        if (PowerUpTips_PetLogic.Instance() != null)
        {
            PowerUpTips_PetLogic.Instance().UpdateTipsFellowInfo();
        }
        if (PowerUpTips_PsychicLogic.Instance() != null)
        {
            PowerUpTips_PsychicLogic.Instance().UpdateTipsPsychic();
        }
    }
}
