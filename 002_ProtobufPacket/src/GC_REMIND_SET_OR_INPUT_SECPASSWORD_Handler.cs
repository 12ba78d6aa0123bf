/// <summary>
/// GC_REMIND_SET_OR_INPUT_SECPASSWORD_Handler 的摘要说明 提示设置或输入二级密码
/// </summary>
public class GC_REMIND_SET_OR_INPUT_SECPASSWORD_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_REMIND_SET_OR_INPUT_SECPASSWORD packet)
	{
		// Skipped entirely when the player has no second-password data, so no UI opens.
		if (null != GameManager.PlayerDataPool.PlayerSecPassWordData)
		{
			// Old set/unlock input is cleared before the new option, push and release types are
			// stored. The UI is shown only after they are in place.
			GameManager.PlayerDataPool.PlayerSecPassWordData.ClearSetOrUnlockCache();
			GameManager.PlayerDataPool.PlayerSecPassWordData.SecpasswordOptionType = packet.optiontype;
			GameManager.PlayerDataPool.PlayerSecPassWordData.SecpasswordPushType = packet.pushtype;
			GameManager.PlayerDataPool.PlayerSecPassWordData.SecpasswordReleaseType = packet.releastype;
			// When a password is already set, the flag marks this prompt as an unlock.
			if (GameManager.PlayerDataPool.PlayerSecPassWordData.IsSecPasswordSetted)
			{
				AutoPlayerData.IsNowToUnlockSecPassword = true;
			}
			UIManager.ShowUI(UIInfo.SecPassword);

            //强化大师停止
            if (EquipIntensityController.Instance() != null)
            {
                EquipIntensityController.Instance().StopAutoOp();
            }
		}
		
	}
}
