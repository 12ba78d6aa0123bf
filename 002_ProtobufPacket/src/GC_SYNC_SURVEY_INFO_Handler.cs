/*
 * Copies the survey version id, url, start time and end time into the data pool; nothing happens
 * when the pool is null.
 */
using ProtobufPacket;

public class GC_SYNC_SURVEY_INFO_Handler
{
    public static void ReceivePacket(GC_SYNC_SURVEY_INFO packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.SurveyId = packet.versionID;
            GameManager.PlayerDataPool.SurveyUrl = packet.url;
            GameManager.PlayerDataPool.SurveyStart = packet.startTime;
            GameManager.PlayerDataPool.SurveyEnd = packet.endTime;
        }
    }
}
