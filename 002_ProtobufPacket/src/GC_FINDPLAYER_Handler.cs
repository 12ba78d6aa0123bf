/*
 * Passes a find-player result to whatever callback is set in GUIData.delPlayerFindResult; with no
 * callback set, the result is dropped.
 */
using Games.Item;
using ProtobufPacket;
using UnityEngine;
using Games.Table;

public class GC_FINDPLAYER_Handler
{
    public static void ReceivePacket(GC_FINDPLAYER packet)
    {
        if (GUIData.delPlayerFindResult != null)
            GUIData.delPlayerFindResult(packet);
    }
}
