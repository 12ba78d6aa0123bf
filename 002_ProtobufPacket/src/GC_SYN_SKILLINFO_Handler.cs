/*
 * Rebuilds the main player's skill slots from parallel lists in the packet. It then refreshes the
 * skill info and bar-setting views, and on a level-up flag of 1 it plays a sound and arms the
 * power-up reminder. Every slot is cleaned up first, so slots the packet does not name stay
 * cleared.
 */
using System.Runtime;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games.Table;
using ProtobufPacket;

public class GC_SYN_SKILLINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYN_SKILLINFO packet)
    {
        if (packet != null && GameManager.PlayerDataPool != null)
        {
            for (int i = 0; i < GameManager.PlayerDataPool.MainPlayerSkillList.Length; i++)
            {
                GameManager.PlayerDataPool.MainPlayerSkillList[i].CleanUp();
            }

            for (int i = 0; i < packet.skillindex.Count; i++)
            {
                int skillindex = packet.skillindex[i];
                // skillindex picks the slot while the same i indexes skillid, CDTime,
                // skillAddPoint and skillLayer, so those lists must be at least as long as
                // skillindex. Slot numbers outside the array are skipped.
                if (skillindex >= 0 && skillindex < GameManager.PlayerDataPool.MainPlayerSkillList.Length)
                {
                    GameManager.PlayerDataPool.MainPlayerSkillList[skillindex].SkillExId = packet.skillid[i];
                    GameManager.PlayerDataPool.MainPlayerSkillList[skillindex].CDTime = packet.CDTime[i];
                    GameManager.PlayerDataPool.MainPlayerSkillList[skillindex].SkillAddPoint = packet.skillAddPoint[i];
                    GameManager.PlayerDataPool.MainPlayerSkillList[skillindex].SkillLayer = packet.skillLayer[i];
                }
            }

            if (UIControllerBase<SkillInfoLogic>.Instance() != null)
            {
                UIControllerBase<SkillInfoLogic>.Instance().UpdateLeftViewInfo();
                if (true == packet.has_isSkillLevelUp && 1 == packet.isSkillLevelUp)
                {
                    // The sound plays only when the skill info window exists, while the reminder
                    // below does not depend on it.
                    GameManager.SoundManager.PlaySoundEffect(29, 1.0f);
                }
            }

            if(UIControllerBase<SetBarInfoLogic>.Instance() != null)
            {
                UIControllerBase<SetBarInfoLogic>.Instance().UpdateLeftView();
            }

            if (true == packet.has_isSkillLevelUp && 1 == packet.isSkillLevelUp)
            {
                PowerUpLogic.s_mOldCombatValue = GameManager.PlayerDataPool.CombatValue;
                PowerUpLogic.s_bShowRemind = true;
            }
        }
    }
}
