/*
 * Shows a damage or attribute-change popup over the character the packet names, if that character
 * is in the scene.
 */
using ProtobufPacket;
using Games.LogicObj;
using Games.GlobeDefine;
public class GC_DAMAGEBOARD_INFO_Handler
{
	public static void ReceivePacket(GC_DAMAGEBOARD_INFO packet)
	{
		if (packet == null)
            return;

        Obj_Char activeTarget = ObjManager.FindObjCharInScene(packet.objId);
        if (activeTarget != null)
        {
            // Types inside the inclusive MIN..MAX range are attribute changes; every other type is
            // drawn as a damage board.
            if ((int)packet.type >= (int)DAMAGEBOARD_TYPE.DAMAGE_ATTR_TYPE_MIN && (int)packet.type <= (int)DAMAGEBOARD_TYPE.DAMAGE_ATTR_TYPE_MAX)
            {
                // Attribute-change tips are shown only for the local main player; for other
                // characters they are dropped.
                if (activeTarget.ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
                {
                    activeTarget.PushTipsAttrChange((int)packet.type, (int)packet.value);
                }
            }
            else
            {
                activeTarget.ShowDamageBoard((DAMAGEBOARD_TYPE)packet.type, (int)packet.value);
            }
        }
	}
}
