/*
 * Stores the latest help-member info in a public static field. It shows the help view base while
 * scene 704 is running, and refreshes the help view if that view is active.
 */
using ProtobufPacket;

public class GC_BWPVPFINAL_HELPMEMINFO_Handler
{
    /// <summary>
    /// Kept after the handler returns and replaced by each new packet; it is set before any view is
    /// shown or refreshed.
    /// </summary>
    public static GC_BWPVPFINAL_HELPMEMINFO m_HelpInfoRet = null ;

    public static void ReceivePacket(GC_BWPVPFINAL_HELPMEMINFO packet)
    {
        m_HelpInfoRet = packet;

        if (GameManager.RunningScene == 704)
        {
            BigWorldPvPFinalHelpViewBaseLogic.Show();
        }

        if ( UIControllerBase<BigWorldPvPFinalHelpViewLogic>.Instance() != null && UIControllerBase<BigWorldPvPFinalHelpViewLogic>.Instance().gameObject.activeInHierarchy)
        {
            UIControllerBase<BigWorldPvPFinalHelpViewLogic>.Instance().UpdateInfo() ;
        }
    }
}
