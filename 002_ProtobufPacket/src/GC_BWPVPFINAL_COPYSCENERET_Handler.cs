/*
 * Opens the final copy-scene result window only while scene 703 is running; in any other scene the
 * packet is dropped.
 */
using ProtobufPacket;

public class GC_BWPVPFINAL_COPYSCENERET_Handler
{
    public static void ReceivePacket(GC_BWPVPFINAL_COPYSCENERET packet)
    {
        if (GameManager.RunningScene == 703)
        {
            BigWorldPvPRetLogic.OpenWindow(packet);
        }
    }
}
