/// <summary>
/// GC_RET_AUTOTEAM_Handler 的摘要说明 。

/// </summary>
public class GC_RET_AUTOTEAM_Handler
{
	#region Public Methods

	/// <summary>
	/// static method.
	/// </summary>
	public static void ReceivePacket( ProtobufPacket.GC_RET_AUTOTEAM packet )
	{
		// Result 1 means auto-team is on and shows notice 1641. Every other result, including 2,
		// shows 1642 and counts as off.
		if(packet.result == 1)
		{
			Utils.CentreNotice(1641);
		}
		else
		{
			Utils.CentreNotice(1642);
		}
        GameManager.PlayerDataPool.AutoTeamState = packet.result == 1;
        GameManager.PlayerDataPool.AutoTeamTargetId = packet.targetID;

		// ServerLevel is copied only when the packet carries it and it differs.
		if(packet.has_ServerLevel)
		{
			if(packet.ServerLevel != GameManager.PlayerDataPool.ServerLevel)
			{
				GameManager.PlayerDataPool.ServerLevel = packet.ServerLevel;
			}
		}

        // Any result other than 1 overwrites the just-stored target ID with -1.
        if (packet.result != 1)
        {
            GameManager.PlayerDataPool.AutoTeamTargetId = -1;
        }

        // When on, the countdown starts and the big-world copy scene wait is reset. When off, both
        // timers are set to -1.
        if (GameManager.PlayerDataPool.AutoTeamState)
        {
            GameManager.PlayerDataPool.StartAutoTeamCountDown();
            GameManager.PlayerDataPool.ResetBigWorldCopySceneWait();
        }
        else
        {
            GameManager.PlayerDataPool.AutoTeamCD = -1;
            GameManager.PlayerDataPool.BigWorldCpySceneWait = -1;
        }

        // The team platform item is left alone while the pool is set for big-world copy scenes.
        // Each view below is refreshed only if its instance exists.
        if (null != TeamPlatformWindow.Instance() && !GameManager.PlayerDataPool.IsForBigWorldCopyScene)
        {
            TeamPlatformWindow.Instance().UpdateAutoTeamItem(GameManager.PlayerDataPool.AutoTeamState);
        }

        if (null != MyTeamController.Instance())
        {
            MyTeamController.Instance().UpdateAutoTeamLabel();
        }

        if (null != CopySceneRootLogic.Instance())
        {
            CopySceneRootLogic.Instance().UpdateAutoTeamSpr();
        }

        if (null != CopySceneSubView.Instance())
        {
            CopySceneSubView.Instance().UpdateAutoTeamLabel();
            CopySceneSubView.Instance().UpdateAutoTeamSpr();
        }

        if (null != ShenWuTianJiTaWindow.Instance())
        {
            ShenWuTianJiTaWindow.Instance().UpdateAutoTeamLabel();
        }

        if (null != FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().UpdateAutoTeam();
        }

        if (null != MissionTrack.Instance())
        {
            MissionTrack.Instance().UpdataCallMisButton();
        }
        // Result 2 also offers to enter the copy scene, but only when the team platform entry
        // exists and ShowEnterScene is 1. Scene 39 gets a countdown box with 20 and other scenes a
        // plain OK/Cancel box; both vibrate.
        if (packet.result == 2)
        {
            // 打开队伍 
            Games.Table.Tab_TeamPlatform info = Team.GetTeamPlatfInfo(packet.targetID);
            if (null == info)
            {
                return;
            }

            if (info.ShowEnterScene != 1)
            {
                return;
            }

            if (info.SceneID == 39)
            {
                string contextText = StrDictionary.GetClientDictionaryString("#{77}", info.SubActName);
                MessageBoxController.OpenOKCancelCountDownBox(contextText, string.Empty,OpenCopySceneOK, OpenCopySceneNO, null, 20);
                PlatformHelper.MakeVibrate();
            }
            else 
            {
                string contextText = StrDictionary.GetClientDictionaryString("#{77}", info.SubActName);
                MessageBoxController.OpenOKCancelBox(contextText, string.Empty, OpenCopySceneOK, OpenCopySceneNO);
                PlatformHelper.MakeVibrate();
            }
           
        }
	}

    /// <summary>
    /// Acts only for the leader of an existing team. Scene 184 opens the ShenWuTianJiTa UI. Other
    /// scenes send an open request with the team's scene ID and grade in mode 1.
    /// </summary>
    public static void OpenCopySceneOK()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (GameManager.PlayerDataPool.IsHaveTeam() && ObjManager.MainPlayer.IsTeamLeader())
        {
            if (GameManager.PlayerDataPool.TeamInfo.GetSceneId() == 184)
            {
                UIManager.ShowUI(UIInfo.ShenWuTianJiTaRoot);
            }
            else
            {
                CG_OPEN_COPYSCENE_PAK NewCopyScenePacket = new CG_OPEN_COPYSCENE_PAK();
                NewCopyScenePacket.data.SceneID = GameManager.PlayerDataPool.TeamInfo.GetSceneId();
                NewCopyScenePacket.data.Grade = GameManager.PlayerDataPool.TeamInfo.GetGrade();
                NewCopyScenePacket.data.Mode = 1;
                NewCopyScenePacket.SendPacket();
            }
            
        }
    }

    /// <summary>
    /// Declining does nothing.
    /// </summary>
    public static void OpenCopySceneNO()
    {

    }

	#endregion
}
