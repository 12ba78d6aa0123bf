/*
 * Copies the life-skill fields from the packet into fixed slots of the player data pool, then asks
 * the TianGong controller to refresh if it exists. Fields guarded by has_ flags are written only
 * when present, so absent ones keep their earlier values.
 */
using Games.GlobeDefine;
using ProtobufPacket;

public class GC_SYNC_LIVESKILL_INFO_Handler
{
    public static void ReceivePacket(GC_SYNC_LIVESKILL_INFO packet)
    {
        // 附属数据更新
        if (GameManager.PlayerDataPool != null)
        {
            // 当前玩家体力值购买次数
            if (packet.has_buystaminatimes == true)
            {
                GameManager.PlayerDataPool.BuyStaminaTimes = packet.buystaminatimes;
            }

            // 采集等级/进度
            if (packet.has_collectskill == true)
            {
                // CollectSkills slot 0 takes the collect skill, slot 1 hunt and slot 2 fish, so
                // the array needs at least three elements.
                GameManager.PlayerDataPool.CollectSkills[0].mLevel = packet.collectskill.level;
                GameManager.PlayerDataPool.CollectSkills[0].mExp = packet.collectskill.exp;
            }

            // 狩猎等级/进度
            if (packet.has_huntskill == true)
            {
                GameManager.PlayerDataPool.CollectSkills[1].mLevel = packet.huntskill.level;
                GameManager.PlayerDataPool.CollectSkills[1].mExp = packet.huntskill.exp;
            }

            // 钓鱼等级/进度
            if (packet.has_fishskill == true)
            {
                GameManager.PlayerDataPool.CollectSkills[2].mLevel = packet.fishskill.level;
                GameManager.PlayerDataPool.CollectSkills[2].mExp = packet.fishskill.exp;
            }

            // 装备制作
            for (int i = 0; i < packet.makeskill.Count && i < 4; i++)
            {
                // At most four entries are copied, index for index, and slots past the packet's
                // count keep old values; a two-entry list updates only slots 0 and 1.
                GameManager.PlayerDataPool.MakeSkills[i] = packet.makeskill[i];
            }

            // 法宝制作
            for (int i = 0; i < packet.masterymake.Count && i < 1; i++)
            {
                // Only the first entry is used, and an empty list leaves slot 0 unchanged.
                GameManager.PlayerDataPool.MasterySkills[i] = packet.masterymake[i];
            }
            // 天工炉
            if (TianGongController.Instance() != null)
            {
                TianGongController.Instance().UpdateInterfaceInfo();
            }
        }
    }
}
