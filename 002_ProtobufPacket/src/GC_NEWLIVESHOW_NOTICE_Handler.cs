/*
 * Flags a new live-show notice in the player data with the game time it arrived, then refreshes
 * the function-button icon if that UI exists.
 */
using UnityEngine;

public class GC_NEWLIVESHOW_NOTICE_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_NEWLIVESHOW_NOTICE packet)
	{
		GameManager.PlayerDataPool.bNewLiveShowNotice = true;
		GameManager.PlayerDataPool.fNewLiveShowNoticeTime = Time.time;

        if (null != FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().UpdateNewLiveShowIcon();
        }
	}
}
