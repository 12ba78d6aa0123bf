/*
 * Passes bloodwashret and bloodposition to MagicWeaponController's OnTalismanBloodWashFinish when
 * that controller exists; otherwise both are dropped.
 */
using ProtobufPacket;

public class GC_TALISMANBLOODWASH_ATTR_Handler
{
    public static void ReceivePacket(GC_TALISMANBLOODWASH_ATTR packet)
    {
        if (MagicWeaponController.Instance() != null)
        {
            MagicWeaponController.Instance().OnTalismanBloodWashFinish(packet.bloodwashret, packet.bloodposition);
        }
    }
}
