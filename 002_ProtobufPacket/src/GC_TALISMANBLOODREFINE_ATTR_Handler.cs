/*
 * Passes bloodrefineret to MagicWeaponController's OnTalismanBloodRefineFinish when that
 * controller exists; otherwise the result is dropped.
 */
using ProtobufPacket;

public class GC_TALISMANBLOODREFINE_ATTR_Handler
{
    public static void ReceivePacket(GC_TALISMANBLOODREFINE_ATTR packet)
    {
        if (MagicWeaponController.Instance() != null)
        {
            MagicWeaponController.Instance().OnTalismanBloodRefineFinish(packet.bloodrefineret);
        }
    }
}
