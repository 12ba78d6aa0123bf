/*
 * Builds the dialog for challenging a player to a duel, using player data already copied into the
 * data pool. Show first closes this dialog and both invite message panels if they exist, then
 * opens it fresh. OnEnable resets the dialog each time it opens. OnClickPaste fills the player
 * card from PlayerCopyInfo and sets m_bIsPaste, and OnClickOk needs that flag before it sends the
 * invite.
 */
using System;
using UnityEngine;

public class DuelAskLogic : UIControllerBase<DuelAskLogic>
{
    public UILabel m_GuidLabel;
    public UISprite m_ProfessionIcon;
    public UILabel m_NameLable;
    public UILabel m_LevLable;
    public UILabel m_CombatValueLable;
    public GameObject m_PlayerInfGameObj;

    /// <summary>
    /// Set only by a successful paste and cleared in OnEnable, so a reopened dialog cannot send an
    /// invite until the player pastes again.
    /// </summary>
    private bool m_bIsPaste = false;

    private void Awake()
    {
        UIControllerBase<DuelAskLogic>.SetInstance(this);
    }

    public static void Show()
    {
        if (DuelAskLogic.Instance() != null)
        {
            UIManager.CloseUI(UIInfo.AskDuelRoot);
        }

        if (InviteFightLogic.Instance() != null)
        {
            UIManager.CloseUI(UIInfo.InviteFightMessage);
        }

        if (InviteDuelLogic.Instance() != null)
        {
            UIManager.CloseUI(UIInfo.InviteDuelMessage);
        }

        UIManager.ShowUI(UIInfo.AskDuelRoot, null, null);
    }

    void OnEnable()
    {
        // Each enable restores the guide text and hides the player card.
        m_GuidLabel.text = StrDictionary.GetClientDictionaryString("#{406}");
        m_PlayerInfGameObj.SetActive(false);
        m_bIsPaste = false;
    }

    public void OnClickPaste()
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerCopyInfo.IsValid())
        {
            // The 64-bit guid is shown as its high and low 32-bit halves in 8-digit hex, so
            // 0x0000000100000002 becomes 00000001-00000002.
            int uid1 = (int)(GameManager.PlayerDataPool.PlayerCopyInfo.PlayerGuid >> 32);
            int uid2 = (int)(GameManager.PlayerDataPool.PlayerCopyInfo.PlayerGuid & uint.MaxValue);
            m_GuidLabel.text = String.Format("{0}-{1}", uid1.ToString("X8"), uid2.ToString("X8"));
            m_ProfessionIcon.spriteName = Utils.GetProfessionIconName(GameManager.PlayerDataPool.PlayerCopyInfo.PlayerProId);
            m_NameLable.text = GameManager.PlayerDataPool.PlayerCopyInfo.PlayerName;
            int Samsara = 0;
            int SamsaraLvl = 0;
            // CalcSamsara splits the raw level. When Samsara is positive the label shows
            // SamsaraLvl with string #{400}; otherwise it shows the raw level with #{161}.
            Utils.CalcSamsara(GameManager.PlayerDataPool.PlayerCopyInfo.PlayerLev, ref Samsara, ref SamsaraLvl);
            if (Samsara > 0)
                m_LevLable.text = StrDictionary.GetClientDictionaryString("#{400}", SamsaraLvl);
            else
                m_LevLable.text = StrDictionary.GetClientDictionaryString("#{161}", GameManager.PlayerDataPool.PlayerCopyInfo.PlayerLev);

            m_CombatValueLable.text = GameManager.PlayerDataPool.PlayerCopyInfo.PlayerCombatValue.ToString();

            m_PlayerInfGameObj.SetActive(true);
            m_bIsPaste = true;
        }
        else
        {
            // Nothing valid has been copied, so the card stays hidden and m_bIsPaste keeps its
            // value.
            Utils.CentreNotice("#{1552}", false);
        }

    }

    public void OnClickOk()
    {
        if (m_bIsPaste)
        {
            OnSendAskPacket();
        }
        else
        {
            Utils.CentreNotice("#{1553}", false);
        }
    }

    public void OnSendAskPacket()
    {
        CG_INVITE_PVP_PAK sendpacket = new CG_INVITE_PVP_PAK();

        sendpacket.data.pvpType = 0;
        // The guid is read again from PlayerCopyInfo when the invite is sent, not parsed from the
        // label, so it reflects whatever the pool holds at that moment.
        sendpacket.data.answerGuid = GameManager.PlayerDataPool.PlayerCopyInfo.PlayerGuid;
        sendpacket.SendPacket();
        UIManager.CloseUI(UIInfo.AskDuelRoot);
    }

    public void OnClickCancel()
    {
        UIManager.CloseUI(UIInfo.AskDuelRoot);
    }
}
