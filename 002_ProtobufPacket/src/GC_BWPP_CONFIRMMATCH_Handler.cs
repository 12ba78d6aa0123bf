/*
 * Forwards a match-confirm request to the BWPP controller, but only if that controller exists.
 */
using ProtobufPacket;

public class GC_BWPP_CONFIRMMATCH_Handler
{
    public static void ReceivePacket(GC_BWPP_CONFIRMMATCH packet)
    {
        if (null != UIControllerBase<BWPPController>.Instance())
        {
            string tipsText = string.Empty;
            // Without a confirm tip the controller gets an empty string; otherwise the tip is
            // formatted from the server dictionary.
            if (packet.has_confimTip)
            {
                tipsText = StrDictionary.GetServerDictionaryFormatString(packet.confimTip);
            }

            UIControllerBase<BWPPController>.Instance().OnRecvMatchConfirm(tipsText);
        }
    }
}
