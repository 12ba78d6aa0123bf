/*
 * Acts on the server's quit reply by quit type, after first resetting the login selection to 0.
 * The four handled types go back to the login scene, log out the account and SDK, reconnect to the
 * original server, or offer a big-world connection. Any other type only leaves the selection at 0.
 */
#region Using Namespaces


#endregion

/// <summary>
/// GC_QUIT_GAME_RET_Handler 的摘要说明 。

/// </summary>
public class GC_QUIT_GAME_RET_Handler
{
	#region Public Methods

	/// <summary>
	/// static method.
	/// </summary>
	public static void ReceivePacket( ProtobufPacket.GC_QUIT_GAME_RET packet )
	{
		if(null != packet)
		{
            LoginController.m_LoginSelect = 0;
            // Type 1 clears the stored account and logs out of the SDK even when scene 1 is
            // already running; in that case only the scene switch is skipped.
            if (packet.quittype == 1)
            {
                if (GameManager.RunningScene != 1)
                {
                    LoginController.m_LoginSelect = 1;
                    GameManager.EnterLoginScene();
                }

                LoginData.SetAccountInfo(string.Empty, string.Empty);

                PlatformHelper.SDKLogout();
            }
            else if (packet.quittype == 2)
            {
                LoginController.m_LoginSelect = 2;
                GameManager.EnterLoginScene();
            }
            else if (packet.quittype == 4)
            {
                ReconnectTipController.ReconnectOrgServer();
            }
            else if (packet.quittype == 3)
            {
                ReconnectTipController.ShowBigWorldConnect(packet.bigworldip, packet.bigworldport);
            }
		}
	}

	#endregion
}
