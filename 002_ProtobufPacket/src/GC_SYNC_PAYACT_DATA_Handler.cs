/*
 * Stores the pay-activity packet on the player data pool. It then refreshes whichever of the pay
 * windows, the first-charge red dot and the charge red dots currently exist.
 */
using ProtobufPacket;

public class GC_SYNC_PAYACT_DATA_Handler
{
    public static void ReceivePacket(GC_SYNC_PAYACT_DATA packet)
    {
        // The null check guards only the store, so the UI refreshes below still run when the pool
        // is missing.
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.mPayActData = packet;
        }

        if (UIControllerBase<ZhaoCaiJinBao>.Instance() != null)
        {
            UIControllerBase<ZhaoCaiJinBao>.Instance().InitThisUI();
        }

        if (UIControllerBase<ChengZhangJiJin>.Instance() != null)
        {
            UIControllerBase<ChengZhangJiJin>.Instance().UpdateThisUI();
        }

        if (UIControllerBase<ChengZhangJiJin_Fei>.Instance() != null)
        {
            UIControllerBase<ChengZhangJiJin_Fei>.Instance().UpdateThisUI();
        }

        if (FunctionButtonController.Instance() != null)
        {
            FunctionButtonController.Instance().UpdateShouChongRedDot();
        }

        if (ChargeController.Instance() != null)
        {
            ChargeController.Instance().UpdateZhaoCaiJinBaoRedDot();
            ChargeController.Instance().UpdateChengZhangJiJinRedDot();
        }
    }
}
