// 进地图后发送地图必要的信息
using ProtobufPacket;
using Games.Table;
using UnityEngine;

public class GC_ENTER_SCENE_Handler
{
    /// <summary>
    /// Holds the last create-role time received; packets without it leave this value as it is.
    /// </summary>
    public static long createRoleTime = 1000000000;
    /// <summary>
    /// Starts true and is set false only after a role login report succeeds, so the report is sent
    /// at most once per run of the game.
    /// </summary>
    public static bool isNeedSubmitRoleData = true;

    public static void ReceivePacket(GC_ENTER_SCENE packet)
	{
        // A scene class of -1 means there is no scene to enter.
        if (packet.sceneclass == -1)
        {
            return;
        }

		//get scene info
		Tab_SceneClass tabscene = TableManager.GetSceneClassByID(packet.sceneclass, 0);
		if(tabscene == null)
		{
			return;
		}
        // The main-player cache is filled before EnterGameScene is called, so scene entry sees
        // this packet's position, server id and scene.
        GameManager.PlayerDataPool.CreateMainPlayerCache.m_fX = packet.posX;
        GameManager.PlayerDataPool.CreateMainPlayerCache.m_fZ = packet.posZ;
        GameManager.PlayerDataPool.CreateMainPlayerCache.m_ServerID = packet.mainplayerserverid;
        GameManager.PlayerDataPool.CreateMainPlayerCache.m_SceneID = packet.sceneclass;
        if (packet.has_shenwutier)
            GameManager.PlayerDataPool.ShenWuTier = packet.shenwutier;
        SceneData.UpdateSceneInst(packet);

		// The reconnect tip is closed after entering, in case the player reached this scene
		// through a reconnect.
		GameManager.EnterGameScene(packet.sceneclass);
        if (null != UIControllerBase<ReconnectTipController>.Instance())
        {
            UIManager.CloseUI(UIInfo.ReconnectTip);
        }
        
        // Kept in a static so a later retry of the role report can still use it.
        if (packet.has_createroletime)
        {
            createRoleTime = packet.createroletime;
        }

        // The steps below build the role login report from the cached account data of the last
        // server.
        if (!isNeedSubmitRoleData)
            return;

        UserConfigData.AccountRoleData cacheRoleData = UserConfigData.userAccountInfo.GetDataByServerID(PlayerPreferenceData.LastServer);
        if (cacheRoleData != null)
        {
            // If the server list has no entry for the last server, the method returns with the
            // flag still true, so the next scene entry tries again.
            if (LoginData.dicServerList.ContainsKey(PlayerPreferenceData.LastServer)==false)
               return;
            string params_string = SubmitRoleData.CreatRoleInfo((ulong)cacheRoleData.roleGuid, cacheRoleData.name, cacheRoleData.level.ToString(), PlayerPreferenceData.LastServer,
                LoginData.dicServerList[PlayerPreferenceData.LastServer].serverName, "0", "0", createRoleTime.ToString(), string.Empty);

            if (string.IsNullOrEmpty(params_string))
                return;

            PlatformHelper.OnRoleLogin(params_string);
            // Cleared only here, after a non-empty report was passed to the platform.
            isNeedSubmitRoleData = false;

        }

	}
}
