/*
 * Tells the loudspeaker window its submission succeeded, if that window exists; no packet field is
 * read.
 */
using ProtobufPacket;

public class GC_ADD_LOUDSPEAKER_Handler
{
    public static void ReceivePacket(GC_ADD_LOUDSPEAKER packet)
    {
        if (LoudSpeakerWindow.Instance() != null)
        {
            LoudSpeakerWindow.Instance().HandleSubmitOK();
        }
    }
}
