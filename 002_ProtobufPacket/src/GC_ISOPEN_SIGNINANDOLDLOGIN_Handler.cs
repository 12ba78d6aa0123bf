/*
 * Receives the packet and takes no action on it.
 */
using ProtobufPacket;

public class GC_ISOPEN_SIGNINANDOLDLOGIN_Handler
{
    public static void ReceivePacket(GC_ISOPEN_SIGNINANDOLDLOGIN packet)
    {
    }
}
