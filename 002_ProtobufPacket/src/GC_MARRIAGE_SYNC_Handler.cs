/*
 * Copies the server's marriage state into the player data pool and refreshes how other players are
 * shown. A zero lover guid clears the name, time and index; otherwise only the fields the packet
 * marks as present are overwritten, so absent ones keep their old values.
 */
using UnityEngine;

public class GC_MARRIAGE_SYNC_Handler
{	
	public static void ReceivePacket(ProtobufPacket.GC_MARRIAGE_SYNC packet)
	{
        GameManager.PlayerDataPool.LoverGuid = packet.loverguid;

        if (packet.loverguid == 0)
        {
            // 清空	伴侣
            GameManager.PlayerDataPool.LoverName = string.Empty;
            GameManager.PlayerDataPool.MarryTime = 0;
            GameManager.PlayerDataPool.MarryIndex = 0;
        }
        else
        {
            if (packet.has_lovername)
            {
                GameManager.PlayerDataPool.LoverName = packet.lovername;
			}

            if (packet.has_marrytime)
            {
                GameManager.PlayerDataPool.MarryTime = packet.marrytime;
			}

            if (packet.has_marryindex)
            {
                GameManager.PlayerDataPool.MarryIndex = packet.marryindex;
            }
        }

        // Set on every packet, whether or not a lover exists.
        GameManager.PlayerDataPool.MarryDaily = packet.marrydaily;

        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.ResetOtherPlayerEnemyFlag();
        }

        ObjManager.UpdateMarryPlayerShow();
	}
}
