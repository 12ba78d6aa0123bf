/// <summary>
/// GC_PUSH_MASTERQUESTION_Handler 的摘要说明 。
/// </summary>
public class GC_PUSH_MASTERQUESTION_Handler
{

	public static void ReceivePacket(ProtobufPacket.GC_PUSH_MASTERQUESTION packet)
	{
		// When the master feature is not showing, the pushed question is dropped: no box opens and
		// no flag is set.
		if (!MasterData.IsMasterShow())
		{
			return;
		}
		// Type 1 asks at once with an OK/Cancel box; any other type only sets the pending flag on
		// AutoPlayerData.
		if (packet.questionType == 1)
		{
			MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(6338), string.Empty, AnswerQuestion, CancleAnswer, MessageBoxController.PASSWORD.INVALID);
		}
		else
		{
			AutoPlayerData.IsNeedPushMasterQuestion = true;
		}
	}

	/// <summary>
	/// OK opens the master root UI with ShowMasterAnswer as its callback, clears the pending flag
	/// and stores the tab name to open.
	/// </summary>
	private static void AnswerQuestion()
	{
		UIManager.ShowUI(UIInfo.MasterRoot, ShowMasterAnswer);

        AutoPlayerData.IsNeedPushMasterQuestion = false;

        MasterRootLogic.SavedTabName = "FindMaster";
	}

    private static void CancleAnswer()
    {
        AutoPlayerData.IsNeedPushMasterQuestion = false;
    }

    /// <summary>
    /// Runs after the master UI loads. It opens the answer editor only when three things hold: the
    /// load succeeded, the config switch is on and the find-master logic instance exists.
    /// </summary>
    public static void ShowMasterAnswer(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenMasterAndPupilLb)
        {
            return;
        }
        if (FindMasterAndPupilLogic.GetFindMasterAndPupilLogicIns() != null)
        {
            FindMasterAndPupilLogic.GetFindMasterAndPupilLogicIns().OnClickEditAnswer();
        }
    }

}
