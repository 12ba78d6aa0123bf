/*
 * Shows one guild red-packet box from server _GUILDBOX data. For an unopened box it runs a
 * once-per-second countdown and, at expiry, asks OpenGuildBoxWindow to remove the entry; the open
 * button sends an open-check packet carrying the box guid.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;

public class GuildBoxItem : MonoBehaviour 
{
    public UILabel m_SenderNameLabel;
    public UILabel m_OpenCountLabel;
    public UILabel m_WholeMoneyLabel;
    public GameObject m_OpenBtn;
    public UILabel m_RemainTimeLabel;
    public UILabel m_OpenerNameLabel;

    private ulong m_BoxGuid = 0;
    private int m_BoxRemainTime = 0;

    void OnDestroy()
    {
        // Stops the repeating countdown started in Init so it does not keep firing after the
        // object is gone.
        CancelInvoke("UpdateGuildBoxTime");
    }

    public void Init(_GUILDBOX box)
    {
        m_BoxGuid = box.BoxGuid;
        m_SenderNameLabel.text = box.SenderName;
        m_OpenCountLabel.text = StrDictionary.GetClientDictionaryString("#{5949}", box.OpenCount);  // 红包数量
        m_WholeMoneyLabel.text = StrDictionary.GetClientDictionaryString("#{6236}", box.OriginMoney + box.CostMoney);  // 金额

        if (string.IsNullOrEmpty(box.OpenerName))
        {
            m_OpenBtn.SetActive(true);
            m_OpenerNameLabel.gameObject.SetActive(false);
            // Remaining time is the configured active time minus the seconds since StartTime; for
            // example, 600 - 125 = 475, shown as 7 and 55.
            int remainTime = GlobeVar._GameConfig.m_nGuildBoxActiveTime - (GameManager.ServerAnsiTime - box.StartTime);
            m_RemainTimeLabel.text = StrDictionary.GetClientDictionaryString("#{6147}", remainTime / 60, remainTime % 60);  // 剩余领取时间
            m_BoxRemainTime = remainTime;
            // The first tick comes one second after Init and then repeats every second.
            InvokeRepeating("UpdateGuildBoxTime", 1f, 1f);
        }
        else
        {
            m_OpenBtn.SetActive(false);
            m_OpenerNameLabel.gameObject.SetActive(true);
            m_OpenerNameLabel.text = StrDictionary.GetClientDictionaryString("#{5954}", box.OpenerName);
        }
    }

    private void UpdateGuildBoxTime()
    {
        m_BoxRemainTime--;
        m_RemainTimeLabel.text = StrDictionary.GetClientDictionaryString("#{6147}", m_BoxRemainTime / 60, m_BoxRemainTime % 60);  // 剩余领取时间
        // If the box had already expired at Init, the first tick goes below zero and ends it at
        // once.
        if (m_BoxRemainTime <= 0)
        {
            CancelInvoke("UpdateGuildBoxTime");
            if (OpenGuildBoxWindow.Instance() != null)
            {
                OpenGuildBoxWindow.Instance().HandleGuildBoxOvertimeFake(this.gameObject);
            }
        }
    }

    public void OnOpenClick()
    {
        CG_GUILDBOX_OPENCHECK_PAK msg = new CG_GUILDBOX_OPENCHECK_PAK();
        msg.data.BoxGuid = m_BoxGuid;
        msg.SendPacket();
    }
}
