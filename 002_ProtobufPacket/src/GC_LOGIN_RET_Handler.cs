/*
 * Forwards the login reply unchanged to LoginData.OnUserLogin.
 */
using ProtobufPacket;

public class GC_LOGIN_RET_Handler
{
    public static void ReceivePacket(GC_LOGIN_RET packet)
    {
        LoginData.OnUserLogin(packet);
    }
}
