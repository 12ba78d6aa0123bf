/*
 * Handles the choice between the new-player and normal auto-play option types. Each button stores
 * the choice in the shared auto-play data, sends a common-command packet with its own type code (9
 * or 10), and closes the chooser UI. A stored value of 2 is turned into 1 when this panel is
 * disabled, or when the main player is at level 8 or above.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class ChooseOptionTypeController : MonoBehaviour
{
    void OnDisable()
    {
        if (AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers == 2)
            AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers = 1;
    }

    public void OnClickChooseNewPersType()
    {
        AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers = 1;
        CG_COMMONCOMMAND_PAK cmd = new CG_COMMONCOMMAND_PAK();
        cmd.data.type = 9;
        cmd.SendPacket();
        UIManager.CloseUI(UIInfo.ChooseOPtionType );

        // Mission auto-fight starts only when the function-button controller instance exists;
        // otherwise this step is skipped.
        if (FunctionButtonController.Instance()) FunctionButtonController.Instance().StartAutoFightForNewPersForMission();

        NewGuide.NewGuid_CloseAutoFight();
    }

    public void OnClickChooseNormalType()
    {
        AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers = 0;
        CG_COMMONCOMMAND_PAK cmd = new CG_COMMONCOMMAND_PAK();
        cmd.data.type = 10;
        cmd.SendPacket();
        UIManager.CloseUI(UIInfo.ChooseOPtionType);
    }

    public static void OnLevelChange()
    {
        // Returns without change when there is no main player or the level is below 8, so level 7
        // keeps a stored 2 while level 8 turns it into 1.
        if (ObjManager.MainPlayer == null || ObjManager.MainPlayer.Level < 8) return;
        if (AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers == 2)
            AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers = 1;
    }
}
