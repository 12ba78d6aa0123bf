/*
 * Turns a received barrage packet into a Barrage entry and appends it to the player's barrage
 * list, skipping it if that list does not exist.
 */
using ProtobufPacket;

public class GC_BARRAGE_RECV_Handler
{
    public static void ReceivePacket(GC_BARRAGE_RECV packet)
    {
        if (GameManager.PlayerDataPool.m_BarrageList != null)
        {
            Barrage barrage = new Barrage();
            barrage.m_barrageType = packet.type;
            barrage.m_speakerName = packet.speaker;
            barrage.m_content = packet.content;
            // The speak time is the local Unity Time.time at receipt, in seconds since the game
            // started, not a server timestamp.
            barrage.m_speakTime = UnityEngine.Time.time;
            barrage.m_speakerGuid = packet.speakerGuid;

            GameManager.PlayerDataPool.m_BarrageList.AddBarrage(barrage);
        }
    }
}
