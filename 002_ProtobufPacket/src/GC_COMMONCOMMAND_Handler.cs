/*
 * Dispatches generic server commands by packet.type: 0 runs a mission item click, 1 shows or
 * closes a duration progress bar, 2 toggles the wedding camera, 3 shows HongBao tips, 4 ends FaBao
 * flight, 5 asks the team to start a copy scene, 6 and 7 open mission prompts, and 8 and 9 raise
 * treasure red dots. Types 0 to 3 need at least one param and are otherwise ignored, as are
 * unknown types. OpenCopySceneOK is the OK action of the type 5 prompt.
 */
using UnityEngine;
using Games.Mission;
using Games.Table;

public class GC_COMMONCOMMAND_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_COMMONCOMMAND packet)
	{
		if (packet.type == 0 && packet.param.Count > 0)
		{
			MissionManager.MisItemClickOpt(packet.param[0]);
		}
        else if (packet.type == 1 && packet.param.Count > 0)
        {
            // Without a main player, type 1 is dropped before the progress window is touched.
            if (null == ObjManager.MainPlayer)
                return;
            // A positive first param opens the progress UI with that value, while zero or below
            // closes it if open, so 30 opens it and 0 closes it.
            if (packet.param[0] > 0)
            {
                TransforDurationController.ShowUI(packet.param[0]);
            }
            else if (null != TransforDurationController.Instance())
            {
                UIManager.CloseUI(UIInfo.TransforDurationProgress);
            }
        }
        else if (packet.type == 2 && packet.param.Count > 0)
        {
            // 1:open
            WeddingSceneData.ToggleWeddingCamera(packet.param[0] == 1);
        }
        else if (packet.type == 3 && packet.param.Count > 0)
        {
            //显示红包通知
            if (null != FunctionButtonController.Instance())
            {
				// The first param is cast to a chat CHANNEL, tying the tip to the channel the
				// server named.
				FunctionButtonController.Instance().ShowHongBaoTip((Games.GlobeDefine.CHANNEL)packet.param[0]);
            }

			if (null != ChatRoomChatController.Instance())
			{
				ChatRoomChatController.Instance().UpdateHongBaoTip(true);
			}
        }
        else if (packet.type == 4)
        {
            //法宝飞行情况下放技能飞行结束
            MissionManager.MisFlyIdle_FaBaoFly();
        }
        else if (packet.type == 5)
        {
            // 准备好组队副本开始自动战斗的确认框
            Tab_TeamPlatform teamPlat = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.TeamInfo.TargetId);
            // Without the team target's platform row, no prompt opens.
            if (teamPlat == null)
                return;
            // The platform's SubActName fills dictionary entry 77 for the prompt text.
            string strTemp = StrDictionary.GetClientDictionaryString("#{77}", teamPlat.SubActName);
            MessageBoxController.OpenOKCancelBox(strTemp, string.Empty,
            new MessageBoxController.OnOKClick(OpenCopySceneOK),
            (MessageBoxController.OnCancelClick)null,
            MessageBoxController.PASSWORD.INVALID);
        }
        else if (packet.type == 6)
        {
            // Button labels are set first. The prompt then opens with AceptMisRefineFail as its OK
            // action and no cancel action.
            MessageBoxController.SetCustomButtonText(StrDictionary.GetClientString_WithNameSex(StrDictionary.GetDicByID(6717)), StrDictionary.GetDicByID(6718));
            MessageBoxController.OpenOKCancelBox(7484, 2, MissionManager.AceptMisRefineFail, (MessageBoxController.OnCancelClick)null, -1, -1, MessageBoxController.PASSWORD.INVALID);
        }
        else if (packet.type == 7)
        {
            // Follows the same pattern as type 6, with other texts and AceptMisCollectFlyFellow as
            // the OK action.
            MessageBoxController.SetCustomButtonText(StrDictionary.GetClientString_WithNameSex(StrDictionary.GetDicByID(4376)), StrDictionary.GetDicByID(4377));
            MessageBoxController.OpenOKCancelBox(7479, 2, MissionManager.AceptMisCollectFlyFellow, (MessageBoxController.OnCancelClick)null, -1, -1, MessageBoxController.PASSWORD.INVALID);
        }
        else if (packet.type == 8)
        {
            // Type 8 acts only while TreasureTip is false, so once it is set, later packets do
            // nothing.
            if (PlayerPreferenceData.TreasureTip == false)
            {
                // While the treasure panel object is active, the flag stays false and nothing
                // refreshes.
                if (TreasureController.Instance() != null &&
                    TreasureController.Instance().m_TreasureObj != null &&
                    TreasureController.Instance().m_TreasureObj.activeSelf)
                {

                }
                else
                {
                    // The flag is set before the open windows refresh their red dots.
                    PlayerPreferenceData.TreasureTip = true;
                    if (TreasureController.Instance() != null)
                    {
                        TreasureController.Instance().UpdateRedDot();
                    }

                    if (FuLiRootController.Instance() != null)
                    {
                        FuLiRootController.Instance().UpdateRedDot();
                    }

                    if (FunctionButtonController.Instance() != null)
                    {
                        FunctionButtonController.Instance().UpdateFuLiRedDot();
                    }
                }
            }
        }
        else if (packet.type == 9)
        {
            // Type 9 mirrors type 8, using MyTreasureTip and the m_MyTreasureObj panel.
            if (PlayerPreferenceData.MyTreasureTip == false)
            {
                if (TreasureController.Instance() != null &&
                    TreasureController.Instance().m_MyTreasureObj != null &&
                    TreasureController.Instance().m_MyTreasureObj.activeSelf)
                {

                }
                else
                {
                    PlayerPreferenceData.MyTreasureTip = true;
                    if (TreasureController.Instance() != null)
                    {
                        TreasureController.Instance().UpdateRedDot();
                    }

                    if (FuLiRootController.Instance() != null)
                    {
                        FuLiRootController.Instance().UpdateRedDot();
                    }

                    if (FunctionButtonController.Instance() != null)
                    {
                        FunctionButtonController.Instance().UpdateFuLiRedDot();
                    }
                }
            }
        }
	}

    /// <summary>
    /// Only a team leader with a main player acts on OK; anyone else does nothing.
    /// </summary>
    public static void OpenCopySceneOK()
    {
        if (ObjManager.MainPlayer == null)
            return;

        if (GameManager.PlayerDataPool.IsHaveTeam() && ObjManager.MainPlayer.IsTeamLeader())
        {
            // Scene 184 opens the ShenWuTianJiTaRoot window instead of sending the open request.
            if (GameManager.PlayerDataPool.TeamInfo.GetSceneId() == 184)
            {
                UIManager.ShowUI(UIInfo.ShenWuTianJiTaRoot);
            }
            else
            {
                // Otherwise it asks the server to open the team's copy scene at the team's grade,
                // with Mode 1.
                CG_OPEN_COPYSCENE_PAK package = new CG_OPEN_COPYSCENE_PAK();
                package.data.SceneID = GameManager.PlayerDataPool.TeamInfo.GetSceneId();
                package.data.Grade = GameManager.PlayerDataPool.TeamInfo.GetGrade();
                package.data.Mode = 1; //开始
                package.SendPacket();
            }
        }
    }
}
