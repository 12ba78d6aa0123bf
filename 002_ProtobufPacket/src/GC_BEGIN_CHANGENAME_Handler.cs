/*
 * Opens the change-name flow for the packet's name type.
 */
using ProtobufPacket;

public class GC_BEGIN_CHANGENAME_Handler
{
    public static void ReceivePacket(GC_BEGIN_CHANGENAME packet)
    {
        if (null == packet)
        {
            return;
        }

        // Only nametype 1, 2 and 3 get through; any other value is dropped before the enum cast.
        if (packet.nametype <= 0 || packet.nametype >= 4)
        {
            return;
        }

        ChangeNameController.ShowChangeName((ChangeNameController.ChangeNameType)packet.nametype);
    }
}
