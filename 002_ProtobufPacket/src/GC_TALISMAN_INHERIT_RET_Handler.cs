/*
 * Hands the whole packet to MagicWeaponController's OnInheritSuccess, dropping it when no
 * controller exists.
 */
using ProtobufPacket;

public class GC_TALISMAN_INHERIT_RET_Handler
{
    public static void ReceivePacket(GC_TALISMAN_INHERIT_RET packet)
    {
        if (MagicWeaponController.Instance() != null)
        {
            MagicWeaponController.Instance().OnInheritSuccess(packet);
        }
    }
}
