/*
 * Replaces mMaskWord with the packet's full list, keeping at most the first 200 entries.
 */
using Games.GlobeDefine;
using ProtobufPacket;

public class GC_SYNC_MASK_WORD_Handler
{
    public static void ReceivePacket(GC_SYNC_MASK_WORD packet)
    {
        // 屏蔽均用这个协议：此协议的kd里的数据是全量
        int count = packet.maskword.Count;
        GameManager.PlayerDataPool.mMaskWord.Clear();
        for (int i = 0; i < count && i < 200; ++i)
        {
            GameManager.PlayerDataPool.mMaskWord.Add(packet.maskword[i]);
        }
    }
}
