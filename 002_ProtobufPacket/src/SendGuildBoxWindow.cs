/*
 * Puts money into a guild box. Enabling the panel registers it as the static instance and fills in
 * the default amount. It also fills in a description built from the player's VIP row and today's
 * sent total. The numeric keyboard writes the chosen amount back into the same label, and
 * OnSendOKClick parses that label and sends it in a packet. HandleGuildBoxSend hides the panel.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class SendGuildBoxWindow : MonoBehaviour 
{
	
	/// <summary>
	/// Set while the panel is enabled and cleared on disable, so Instance() returns null whenever
	/// the panel is hidden.
	/// </summary>
	static private SendGuildBoxWindow m_Instance = null;
	
	static public SendGuildBoxWindow Instance( )
	{
		return m_Instance; 
	}

    /// <summary>
    /// The label text is the only place the chosen amount is kept, so OnSendOKClick reads it back
    /// from here.
    /// </summary>
    public UILabel m_SendMoneyLabel;
	
    public UILabel m_DescLabel;
    
	void	OnEnable( )
	{
		m_Instance = this;
        m_SendMoneyLabel.text = (GlobeVar._GameConfig.m_nGuildBoxSendMoneyBoxMin).ToString();
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        Tab_VipLevel vipLevel = TableManager.GetVipLevelByID(ObjManager.MainPlayer.VipLevel,0);
        if (vipLevel == null)
        {
            return;
        }
        // The remaining allowance is the VIP row's daily maximum minus what was already sent
        // today. The ratio is multiplied by 100 and the active time divided by 60 before
        // formatting.
        m_DescLabel.text = StrDictionary.GetClientDictionaryString("#{5947}",
            (vipLevel.GuildBoxDayMax - PlayerCommonData.GetCommonData(COMMONDATA.CD_GUILDBOX_TODAYSENDMONEY)), GlobeVar._GameConfig.m_nGuildBoxFullMoneyRefix * 100.0f, GlobeVar._GameConfig.m_nGuildBoxActiveTime / 60);
	}
	
	void	OnDisable( )
	{	
		m_Instance = null; 
	}
	
    public void OnNumInputClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        Tab_VipLevel vipLevel = TableManager.GetVipLevelByID(ObjManager.MainPlayer.VipLevel, 0);
        if (vipLevel == null)
        {
            return;
        }
        // The keyboard's upper bound is the smaller of the configured per-box maximum and today's
        // remaining allowance. For example, a per-box max of 500, a daily max of 1000 and 800
        // already sent give a bound of 200.
        int maxSendgv = Mathf.Min(GlobeVar._GameConfig.m_nGuildBoxSendMoneyBoxMax, 
            (int)(vipLevel.GuildBoxDayMax - PlayerCommonData.GetCommonData(COMMONDATA.CD_GUILDBOX_TODAYSENDMONEY)));
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnMoneyOKClick, GlobeVar._GameConfig.m_nGuildBoxSendMoneyBoxMin, maxSendgv, string.Empty);
    }
    void OnMoneyOKClick(int value)
    {
        m_SendMoneyLabel.text = value.ToString();
    }
    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }
    public void OnHelpClick()
    {
        Utils.HelpTips(5967,-1);
    }
    public void OnSendOKClick()
    {
        int value ;
        // A label that does not parse as an integer sends nothing.
        if (!int.TryParse(m_SendMoneyLabel.text, out value))
        {
            return;
        }
        CG_GUILDBOX_SEND_PAK pak = new CG_GUILDBOX_SEND_PAK();
        pak.data.BoxMoney = value;
        pak.SendPacket();
    }
    public void HandleGuildBoxSend()
    {
        gameObject.SetActive(false);
    }
}
