/*
 * Runs the send-red-envelope form. Awake fills in defaults and limits and hooks both numeric
 * inputs so each is clamped when it loses focus. The remaining weekly amount comes from the VIP
 * bonus plus the configured weekly cap, minus the amount already sent. ShowSendHongBao opens the
 * form and, once it is shown, sets Channel, whose setter hides the rule text for the chat-room
 * channel. OnHongBaoSend checks the description, builds a HongBao from the inputs and passes it to
 * HongBaoData.AskSendHongBao.
 */
using UnityEngine;

public class HongBaoSendRoot : MonoBehaviour {

    private static HongBaoSendRoot m_Instance = null;
    public static HongBaoSendRoot Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Awake sets this to HONGBAO_CHANNEL_NONE. A real channel arrives only through the Channel
    /// property after the form is shown.
    /// </summary>
    private Games.GlobeDefine.CHANNEL m_nChannel;
    public Games.GlobeDefine.CHANNEL Channel
    {
        get { return m_nChannel; }
        set 
        { 
            m_nChannel = value;

            bool isNotChatRoom = (m_nChannel != Games.GlobeDefine.CHANNEL.HONGBAO_CHANNEL_CHATROOM);
            m_RuleDec.SetActive(isNotChatRoom);
            m_RuleDec_line.SetActive(isNotChatRoom);
        }
    }

    public UIInput  m_MoneyInput;
    public UIInput  m_HongBaoCount;
    public UIInput  m_HongBaoDesc;

    public UILabel  m_MixMoneyLabel;
    public UILabel  m_MaxMoneyLabel;
    public GameObject m_RuleDec;
    public GameObject m_RuleDec_line;
    void Awake()
    {
        m_Instance = this;

        m_nChannel = Games.GlobeDefine.CHANNEL.HONGBAO_CHANNEL_NONE;
        m_HongBaoDesc.value = StrDictionary.GetDicByID(5445);
        // Example: a VIP bonus of 1000 and a weekly cap of 50000, with 20000 already sent, shows
        // 31000.
        m_MixMoneyLabel.text = (Games.GlobeDefine.VipHelper.Vip_AddGuildHongbaoLimit() 
            + Games.GlobeDefine.GlobeVar._GameConfig.m_nHongBaoMaxSendGcoinWeek 
            - PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_HONGBAO_GCOIN_SEND)).ToString();

        int nCanRobMoney = HongBaoData.GetCanRobMoney(Games.GlobeDefine.MONEYTYPE.HONGBAO_MONEYTYPE_GCOIN);
        m_MaxMoneyLabel.text = nCanRobMoney == 0 ? "0" : nCanRobMoney.ToString();

        m_MoneyInput.value = "5000";
        m_HongBaoCount.value = 10.ToString();

        // Clamping runs when an input is deselected, not on every keystroke.
        m_MoneyInput.delOnDeselect = OnMoneyChange;
        m_HongBaoCount.delOnDeselect = OnHongBaoCountChange;

        // Runs both clamps once, so the default values go through the same rules as typed input.
        OnMoneyChange();
        OnHongBaoCountChange();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void OnCloseUI()
    {
        UIManager.CloseUI(UIInfo.HongBaoSendRoot);
    }

    public static void ShowSendHongBao(Games.GlobeDefine.CHANNEL nChannel)
    {
        UIManager.ShowUI(UIInfo.HongBaoSendRoot, OnShowSendHongBao, nChannel);
    }

    public static void OnShowSendHongBao(bool bSuccess, System.Object param)
    {
        if (!bSuccess)
            return;
        if (Instance())
        {
            Instance().Channel = (Games.GlobeDefine.CHANNEL)param;
        }
    }

    public void OnMoneyChange()
    {
        // Keeps the amount between 2000 and 100000 and writes the result back into the input.
        // Unparsable text becomes 2000, 150000 becomes 100000, and the default 5000 stays as it
        // is.
        int nMoney = 2000;
        if (int.TryParse(m_MoneyInput.value, out nMoney))
        {
            if (nMoney < 2000)
            {
                nMoney = 2000;
            }
            else if (nMoney > 100000)
            {
                nMoney = 100000;
            }
        }
        else
        {
            nMoney = 2000;
        }
        m_MoneyInput.value = nMoney.ToString();
    }

    public void OnHongBaoCountChange()
    {
        // Keeps the count between 10 and 20 and writes the result back. Non-numeric text and 7
        // both become 10, and 25 becomes 20.
        int nCount = 10;
        if (int.TryParse(m_HongBaoCount.value, out nCount))
        {
            if (nCount < 10)
            {
                nCount = 10;
            }
            else if (nCount > 20)
            {
                nCount = 20;
            }
        }
        else
        {
            nCount = 10;
        }
        m_HongBaoCount.value = nCount.ToString();
    }

    public void OnHongBaoSend()
    {
        // A description caught by the chat filter, or longer than 31 by the UI length measure,
        // shows a notice and stops before anything is sent.
        if (ChatFilter.IsStrFilter_Chat(m_HongBaoDesc.value))
        {
            Utils.CentreNotice(3301, false);
            return;
        }
        if (Utils.GetUIStringProbableLength(m_HongBaoDesc.value) > 31)
        {
            Utils.CentreNotice(5854, false);
            return;
        }
        HongBao rHongBao = new HongBao();
        rHongBao.Desc = m_HongBaoDesc.value;
        rHongBao.Type = 2;
        rHongBao.Channel = (short)Channel;
        int nMaxCount = 10;
        // The count and the amount are read back from the inputs, which the deselect clamps keep
        // numeric. int.TryParse yields 0 for text it cannot parse.
        int.TryParse(m_HongBaoCount.value, out nMaxCount);
        rHongBao.MaxCount = nMaxCount;
        rHongBao.MoneyType = 1;
        int nMoney = 2000;
        int.TryParse(m_MoneyInput.value, out nMoney);
        rHongBao.Money = nMoney;
        HongBaoData.AskSendHongBao(rHongBao);
    }

    public void OnSendRule()
    {
        HelpTipsController.ShowTips(StrDictionary.GetDicByID(5443), string.Empty);
    }
}
