/*
 * Fills the first five auto skill entries from the server's lists. Each entry gets a name, a loop
 * index, an icon index and up to six skill ids.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SYNC_AUTOSKILLINFO_Handler
{
    public static void ReceivePacket(GC_SYNC_AUTOSKILLINFO packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            for (int i = 0; i < 5; i++)
            {
                // A slot past the end of any of the three per-slot lists is skipped entirely, so
                // it keeps its old data and is not cleared.
                if (i >= packet.skillName.Count || i >= packet.loopIndex.Count || i >= packet.skillIconIndex.Count)
                {
                    continue;
                }

                GameManager.PlayerDataPool.MainPlayerAutoSkillList[i].CleanUp();
                GameManager.PlayerDataPool.MainPlayerAutoSkillList[i].AutoSkillName = packet.skillName[i];
                GameManager.PlayerDataPool.MainPlayerAutoSkillList[i].LoopIndex = packet.loopIndex[i];
                GameManager.PlayerDataPool.MainPlayerAutoSkillList[i].IconIndex = packet.skillIconIndex[i];
                for (int j = 0; j < 6; j++)
                {
                    // Skill ids are packed six per slot in one flat list, so slot 2, position 3
                    // reads index 2*6+3 = 15. Ids past the end of the list stay as CleanUp left
                    // them.
                    int skillIndex = i*6 + j;
                    if (skillIndex >= 0 && skillIndex < packet.skillId.Count)
                    {
                        GameManager.PlayerDataPool.MainPlayerAutoSkillList[i].SkillIdInfo[j] = packet.skillId[skillIndex];
                    }
                }
            }
        }
    }

}
