/*
 * Shows a countdown OK/Cancel box asking the player to accept a refine request from the applicant,
 * and replies to the server with isagree 1 on OK or 0 otherwise. Cancel and the countdown's end
 * share RejectForRefine, so letting the countdown of 10 run out sends a rejection.
 */
using ProtobufPacket;

public class GC_ASK_FORREFINE_Handler
{
    public static void ReceivePacket(GC_ASK_FORREFINE packet)
    {
        if (packet == null)
        {
            return;
        }

        string content = string.Empty;

        // An ishelp of 1 picks entry 3209; any other value picks 3208. Both entries are filled
        // with the applicant value.
        if (packet.ishelp == 1)
        {
            content = StrDictionary.GetClientDictionaryString("#{3209}", packet.applicant);
        }
        else
        {
            content = StrDictionary.GetClientDictionaryString("#{3208}", packet.applicant);
        }

        MessageBoxController.OpenOKCancelCountDownBox(content, string.Empty, AgreeForRefine, RejectForRefine, RejectForRefine, 10, false, MessageBoxController.PASSWORD.INVALID);
    }

    private static void AgreeForRefine()
    {
        CG_RESPONSE_FORREFINE_PAK packet = new CG_RESPONSE_FORREFINE_PAK();

        packet.data.isagree = 1;

        packet.SendPacket();
    }

    private static void RejectForRefine()
    {
        CG_RESPONSE_FORREFINE_PAK packet = new CG_RESPONSE_FORREFINE_PAK();

        packet.data.isagree = 0;

        packet.SendPacket();
    }
}
