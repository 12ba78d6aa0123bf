/*
 * Handles the sealed-tier dialog. Help sends a seal-help request for scene 35 and, if the player
 * is standing in scene 35, also a leave packet with Param -1. Challenge sends an open request for
 * scene 35 unless a copy scene change is already pending. Both buttons then close the dialog.
 */
using UnityEngine;

public class TianDiBaoKuFengYin : MonoBehaviour 
{
    public void OnHelpClick()
    {
        SendHelpPak();

        if (GameManager.RunningScene == 35)
        {
            CG_LEAVE_COPYSCENE_PAK pak = new CG_LEAVE_COPYSCENE_PAK();
            pak.data.Param = -1;
            pak.SendPacket();
        }
        OnCloseClick();
    }

    void SendHelpPak()
    {
        CG_TDBK_SEAL_HELP_PAK pak = new CG_TDBK_SEAL_HELP_PAK();
        pak.data.SceneID = 35;
        pak.SendPacket();
    }

    public void OnChallClick()
    {
        // Same pending-change guard as the win panel's next-tier button: check, set, then send.
        if (GameManager.PlayerDataPool.CopySceneChange)
        {
            return;
        }
        GameManager.PlayerDataPool.CopySceneChange = true;
        CG_OPEN_COPYSCENE_PAK pak = new CG_OPEN_COPYSCENE_PAK();
        pak.data.SceneID = 35;
        pak.data.Grade = 0;
        pak.data.Mode = 0;
        pak.SendPacket();
        OnCloseClick();
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.TianDiSeal);
    }

}
