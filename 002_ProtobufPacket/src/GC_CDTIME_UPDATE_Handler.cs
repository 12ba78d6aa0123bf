/*
 * Applies a server cooldown update, either to the FaBao skill cooldown kept in SkillBarCD or to
 * each main-player skill whose SkillEx row uses the packet's CDTimeId.
 */
using UnityEngine;

public class GC_CDTIME_UPDATE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CDTIME_UPDATE packet)
    {
        if(packet.has_isAskForFaBaoSkill && packet.isAskForFaBaoSkill == true)
        {
            // CDTime is divided by 1000 before it is stored, so 2500 becomes 2.5.
            SkillBarCD.CurFaBaoSkillCDTime = (float)(packet.CDTime/1000.0f);
        }
        else
        {
            // The update is dropped unless the cooldown ID exists in the table and a main player
            // exists.
            Games.Table.Tab_CoolDownTimeInfo cddata = Games.Table.TableManager.GetCoolDownTimeInfoByID(packet.CDTimeId, 0);
            if(null != cddata && ObjManager.MainPlayer != null)
            {
                int faBaoCdtimeid = ObjManager.MainPlayer.GetFaBaoSkillExId();
                Games.Table.Tab_SkillEx skillData = Games.Table.TableManager.GetSkillExByID(faBaoCdtimeid, 0);
                // The FaBao skill takes this cooldown when its SkillEx row points at the same
                // CDTimeId.
                if(null != skillData && skillData.CDTimeId == packet.CDTimeId)
                {
                    SkillBarCD.CurFaBaoSkillCDTime = (float)(packet.CDTime/1000.0f);
				}
				
				// Every skill slot that shares the cooldown ID gets the raw CDTime, unscaled, so
				// one packet can update several skills.
				for (int i = 0; i < ObjManager.MainPlayer.MainPlayerSkillList.Length; i++)
				{
					int skillCdtimeid = ObjManager.MainPlayer.MainPlayerSkillList[i].SkillExId;
					skillData = Games.Table.TableManager.GetSkillExByID(skillCdtimeid, 0);
					if(null != skillData && skillData.CDTimeId == packet.CDTimeId)
					{
						ObjManager.MainPlayer.MainPlayerSkillList[i].CDTime = packet.CDTime;
					}
				}
            }
        }
    }
}
