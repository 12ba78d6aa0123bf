/*
 * Drives the copy-scene member info window by packet type. Type 1 closes it; type 2 stores the
 * packet and refreshes the window if it exists; type 0 stores the packet and shows the window.
 * Other types are ignored.
 */
using ProtobufPacket;

public class GC_BWPVPFINAL_MEMINFOINCOPYSCENE_Handler
{
    public static void ReceivePacket(GC_BWPVPFINAL_MEMINFOINCOPYSCENE packet)
    {
        if (packet.type == 1)
        {
            UIManager.CloseUI(UIInfo.BWPvPCopyMemInfoRoot);
        }
        else if (packet.type == 2)
        {
            // The packet is stored in m_retInfo before the window refreshes or opens.
            BigWorldPvPCopyMemInfoLogic.m_retInfo = packet;
            if (UIControllerBase<BigWorldPvPCopyMemInfoLogic>.Instance() != null)
            {
                UIControllerBase<BigWorldPvPCopyMemInfoLogic>.Instance().UpdateInfo();
            }
        }
        else if(packet.type == 0 )
        {
            BigWorldPvPCopyMemInfoLogic.m_retInfo = packet;
            BigWorldPvPCopyMemInfoLogic.ShowWindows() ;
        }
    }
}
