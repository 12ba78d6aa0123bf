/*
 * Tells the friend present window to handle the addition, if that window currently exists.
 */
using UnityEngine;

public class GC_PRESENT_ADD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PRESENT_ADD packet)
    {
        if (PresentFriendWindow.Instance() != null)
        {
            PresentFriendWindow.Instance().HandlePresentAdd();
        }    
    }
}
