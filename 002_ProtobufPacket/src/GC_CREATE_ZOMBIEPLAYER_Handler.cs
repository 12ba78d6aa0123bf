/*
 * Builds a zombie-player character from a server packet: it drops invalid ids, removes any
 * existing object with the same server id, copies the base attributes and visual fields into an
 * Obj_Init_Data, and passes it to ObjManager to create an OBJ_ZOMBIE_PLAYER.
 */
using ProtobufPacket;
using Games.GlobeDefine;
public class GC_CREATE_ZOMBIEPLAYER_Handler
{
    public static void ReceivePacket(GC_CREATE_ZOMBIEPLAYER packet)
    {
        if (packet == null)
        {
            return;
        }

        // A negative server id is treated as invalid, so nothing is created.
        if (packet.charBaseAttr.serverId < 0)
        {
            return;
        }

        // Removing first makes a repeated create for the same id replace the old object rather
        // than leave two objects under one id.
        if (ObjManager.IsObjExist(packet.charBaseAttr.serverId))
        {
            ObjManager.RemoveObj(packet.charBaseAttr.serverId);
        }

        Obj_Init_Data cOid = new Obj_Init_Data();

        // Common attributes are filled first; the lines below add the zombie-player specific
        // fields on top.
        cOid.BuildCommonBaseAttr(packet.charBaseAttr);

        cOid.m_nProfession = (int)packet.profession;
        cOid.m_nSexType = (int)packet.sex;
        cOid.m_BodyVisualId = packet.bodyVisualId;
        cOid.m_FaceVisualId = packet.faceVisualId;
        cOid.m_HairVisualId = packet.HairVisualId;
        cOid.m_WeaponVisualId = packet.weaponVisualId;
        cOid.m_TalismanVisualId = packet.talismanVisualId;
        // Optional fields are copied only when the packet flags them as present; otherwise cOid
        // keeps whatever default Obj_Init_Data gives them.
        if (packet.has_FollowTargetObjId)
        {
            cOid.m_FollowTargetObjId = packet.FollowTargetObjId;
        }
        cOid.m_WeaponRefineVisual = packet.WeaponRefineVisual;
        cOid.m_WeaponPolishVisual = packet.WeaponPolishVisual;
        cOid.m_BodyColorEffectVisual = packet.BodyColorvisual;
        if (packet.has_BWPvPEffigyIndex)
        {
            cOid.m_BWPvPEffigyIndex = (int)packet.BWPvPEffigyIndex;
        }

        // Creation happens only after every field is set, so the new object sees the complete init
        // data.
        ObjManager.NewCharacterObj(OBJ_TYPE.OBJ_ZOMBIE_PLAYER, cOid);
    }
}
