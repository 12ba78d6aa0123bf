/*
 * Lets the pool's TalismanVigourList process the cast-list packet, then notifies
 * TalismanCastVigourLogic through OnZhuyuanInfoChanged if an instance exists. When the list object
 * is null, the packet is dropped and no notification is sent.
 */
using Games.GlobeDefine;
using Games.Item;
using ProtobufPacket;

/// <summary>
/// 元神列表
/// </summary>
public class GC_SYNC_TALISMANCASTVIGOUR_LIST_Handler
{
    public static void ReceivePacket(GC_SYNC_TALISMANCASTVIGOUR_LIST packet)
    {
        if (GameManager.PlayerDataPool.TalismanVigourList != null)
        {
            GameManager.PlayerDataPool.TalismanVigourList.HandleTalismanCastList(packet);
            if (TalismanCastVigourLogic.Instance() != null)
            {
                TalismanCastVigourLogic.Instance().OnZhuyuanInfoChanged();
            }
        }
    }
}
