/*
 * Grows the backpack or storage container to the size the server reports. Pack type 0 works on the
 * backpack and 3 on storage, and other types are ignored. Sizes only grow here, so a reported size
 * at or below the current one leaves the container as it is.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_ITEMPACK_RESIZE_Handler
{
    public static void ReceivePacket(GC_ITEMPACK_RESIZE packet)
    {
        if (packet == null)
            return;

        int packType = packet.packtype;
        int nSize = packet.size;
        int nUnlockIndex = packet.unlockindex;

        if (packType == 0)
        {
            // The unlock index is stored even when the size does not grow.
            GameManager.PlayerDataPool.BackPackUnlockIndex = nUnlockIndex;
            int oldSize = GameManager.PlayerDataPool.BackPack.ContainerSize;
            if (nSize > oldSize)
            {
                // AddContainerSize takes the difference; for example, old size 40 and new size 50
                // adds 10.
                int resizeValue = nSize - oldSize;
                GameManager.PlayerDataPool.BackPack.AddContainerSize(resizeValue);
                // Only the backpack branch refreshes an open knapsack window; storage growth
                // triggers no window refresh here.
                if (KnapsackWindow.Instance())
                {
                    KnapsackWindow.Instance().UpdateData_BackPack();
                }
            }
        }
        else if (packType == 3)
        {
            int oldSize = GameManager.PlayerDataPool.StoragePack.ContainerSize;
            if (nSize > oldSize)
            {
                int resizeValue = nSize - oldSize;
                GameManager.PlayerDataPool.StoragePack.AddContainerSize(resizeValue);
            }
        }
    }
}
