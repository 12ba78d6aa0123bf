namespace Network
{
    public partial class NetManager
    {
        /// <summary>
        /// A connection the client did not close went away: the session's state is cleared
        /// (GameManager.OnConnectLost); in a game scene the reconnect prompt opens, as the
        /// player's own connection check does; at login the login window's lost-connection path
        /// runs.
        /// </summary>
        partial void OnConnectionLost()
        {
            GameManager.OnConnectLost();
            if (GameManager.IsInGameScene())
            {
                if (null == UIControllerBase<ReconnectTipController>.Instance())
                {
                    UIManager.ShowUI(UIInfo.ReconnectTip);
                }
            }
            else if (null != UIControllerBase<LoginController>.Instance())
            {
                UIControllerBase<LoginController>.Instance().ConnectLost();
            }
        }
    }
}
