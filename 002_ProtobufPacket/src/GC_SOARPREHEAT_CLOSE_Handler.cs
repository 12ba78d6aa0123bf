/*
 * Stores whether the soar preheat activity stays open, which is the inverse of the packet's closed
 * flag. When it is open, it tells an existing preheat window to show the activity finish.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SOARPREHEAT_CLOSE_Handler
{
    public static void ReceivePacket(GC_SOARPREHEAT_CLOSE packet)
    {
        Games.GlobeDefine.GlobeVar._GameConfig.m_IsopenSoarPreheat = !packet.isnowactivityclose;
        if (Games.GlobeDefine.GlobeVar._GameConfig.m_IsopenSoarPreheat && SoaringPreheating.Instance() != null)
        {
            SoaringPreheating.Instance().ShowActivityFinish();
        }
    }

}
