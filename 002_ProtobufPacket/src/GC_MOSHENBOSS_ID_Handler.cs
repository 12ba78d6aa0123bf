/*
 * Stores up to three boss indices from the server in a shared static array, then opens the MoShen
 * UI.
 */
using UnityEngine;

public class GC_MOSHENBOSS_ID_Handler
{
    public static int[] m_MoShenIndex = new int[3]; // 3个魔神Index

    public static void ReceivePacket(ProtobufPacket.GC_MOSHENBOSS_ID packet)
    {
        // Resets every slot to -1 first so unfilled slots hold no stale index; for example, two
        // received indices leave slot 2 at -1.
        CleanUp();

        // Entries beyond the array's three slots are dropped.
        for (int i = 0; i < packet.BossIndex.Count && i < m_MoShenIndex.Length; ++i)
        {
            m_MoShenIndex[i] = packet.BossIndex[i];
        }
		
		// 打开界面
		UIManager.ShowUI(UIInfo.MoShenRoot);
    }

    public static void CleanUp()
    {
        for (int i = 0; i < m_MoShenIndex.Length; ++i)
        {
            m_MoShenIndex[i] = -1;
        }
    }
}
