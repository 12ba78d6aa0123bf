/*
 * Forwards skill and talent switch info to SwitchSkillAndTalentLogic.UpdateSwitchInfo when that
 * instance exists.
 */
using UnityEngine;
using ProtoBuf;

public class GC_SKILLSWITCHINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SKILLSWITCHINFO packet)
    {
        if (null != SwitchSkillAndTalentLogic.Instance())
        {
            SwitchSkillAndTalentLogic.Instance().UpdateSwitchInfo(packet);
        }
    }
}
