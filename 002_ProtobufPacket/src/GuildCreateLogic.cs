/*
 * Guild creation panel: it filters both inputs as the player types, checks the name and the notice
 * against the name filter, and sends a create request through the main player.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class GuildCreateLogic : MonoBehaviour 
{
    public UIInput m_GuildNameInput;
    public UIInput m_GuildNoticeInput;
    public UILabel m_GuildCreateTipsLabel;

    void Awake()
    {
        m_GuildCreateTipsLabel.text = StrDictionary.GetClientDictionaryString("#{620}", 5000L);
        m_GuildNameInput.onValidate = GameInputFilter.OnInputValidator;
        m_GuildNoticeInput.onValidate = GameInputFilter.OnInputValidator;
    }

    public void OnClickCreateGuildBtn()
    {
        // Both fields use the name filter, each with its own notice id; the panel stays open after
        // the request is sent.
        if (ChatFilter.IsStrFilter_Name(m_GuildNameInput.value))
        {
            Utils.CentreNotice(565, false);
            return;
        }
        if (ChatFilter.IsStrFilter_Name(m_GuildNoticeInput.value))
        {
            Utils.CentreNotice(569, false);
            return;
        }
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqCreateGuild(m_GuildNameInput.value, m_GuildNoticeInput.value);
        }
    }

    public void OnClickClose()
    {
        this.gameObject.SetActive(false);
    }
}
