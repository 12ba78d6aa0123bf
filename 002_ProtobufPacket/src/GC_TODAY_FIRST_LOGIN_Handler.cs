/*
 * On the first login of the day, notifies the player data pool and sets the first-login flag on
 * three static classes. A null packet does nothing.
 */
using ProtobufPacket;

public class GC_TODAY_FIRST_LOGIN_Handler
{
	public GC_TODAY_FIRST_LOGIN_Handler()
	{

	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_TODAY_FIRST_LOGIN packet)
	{
		if (null == packet)
		{
			return;
		}

		GameManager.PlayerDataPool.OnTodayFirstLogin();
		ZhaoCaiJinBao.bFirstLogin = true;
		ChengZhangJiJin.bFirstLogin = true;
		ChengZhangJiJin_Fei.bFirstLogin = true;
	}
}
