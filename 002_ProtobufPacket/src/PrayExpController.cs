/*
 * Shows the pray-exp reward panel and sends the claim request, either the free claim or the FuFei
 * claim that costs money. Start fills the labels from PlayerDataPool.PrayExpShowInfo and caches
 * the cost. OnFuFeiReceiveClick chooses between paying at once, asking for confirmation or
 * refusing, based on the player's YuanBao balances. The free claim closes the panel right away,
 * while the FuFei path leaves it open until HandlePrayExpReceive is called.
 */
using UnityEngine;

/// <summary>
/// Holds the Normal and FuFei offline and activity exp amounts plus the FuFei cost; CleanUp zeroes
/// every field.
/// </summary>
public struct PrayExpShowInfo
{
    public int m_OfflineExp_Normal;
    public int m_ActivityExp_Normal;
    public int m_OfflineExp_FuFei;
    public int m_ActivityExp_FuFei;
    public int m_NeedMoney;

    public void CleanUp()
    {
        m_OfflineExp_Normal = 0;
        m_ActivityExp_Normal = 0;
        m_OfflineExp_FuFei = 0;
        m_ActivityExp_FuFei = 0;
        m_NeedMoney = 0;
    }
}

public class PrayExpController : MonoBehaviour 
{
    #region create instance
    static PrayExpController m_Instance = null;
    public static PrayExpController Instance()
    {
        return m_Instance;
    }
    void Awake()
    {
        m_Instance = this;
    }
    #endregion

    public UILabel m_OfflineNormalLabel;
    public UILabel m_ActivityNormalLabel;
    public UILabel m_OfflineFuFeiLabel;
    public UILabel m_ActivityFuFeiLabel;
    public UILabel m_NeedMoneyLabel;

    /// <summary>
    /// Cost cached in Start. It stays 0 when IsNeedShowPrayExpReceive is false.
    /// </summary>
    private int m_NeedMoney = 0;

    void Start()
    {
        // When there is nothing to receive, the labels keep whatever text they already had.
        if (GameManager.PlayerDataPool.IsNeedShowPrayExpReceive())
        {
            m_OfflineNormalLabel.text = StrDictionary.GetClientDictionaryString("#{3779}", GameManager.PlayerDataPool.PrayExpShowInfo.m_OfflineExp_Normal);
            m_ActivityNormalLabel.text = StrDictionary.GetClientDictionaryString("#{6458}", GameManager.PlayerDataPool.PrayExpShowInfo.m_ActivityExp_Normal);

            m_OfflineFuFeiLabel.text = StrDictionary.GetClientDictionaryString("#{3779}", GameManager.PlayerDataPool.PrayExpShowInfo.m_OfflineExp_FuFei);
            m_ActivityFuFeiLabel.text = StrDictionary.GetClientDictionaryString("#{6458}", GameManager.PlayerDataPool.PrayExpShowInfo.m_ActivityExp_FuFei);

            m_NeedMoneyLabel.text = StrDictionary.GetClientDictionaryString("#{6459}", GameManager.PlayerDataPool.PrayExpShowInfo.m_NeedMoney);

            m_NeedMoney = GameManager.PlayerDataPool.PrayExpShowInfo.m_NeedMoney;
        }
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void OnReceiveBtnClick()
    {
        CG_PRAYEXP_RECEIVE_PAK sendPacket = new CG_PRAYEXP_RECEIVE_PAK();
        sendPacket.data.IsFuFei = false;
        sendPacket.SendPacket();
        UIManager.CloseUI(UIInfo.PrayExp);
    }

    public void OnFuFeiReceiveClick()
    {
        // If bound YuanBao alone covers the cost, the claim is sent at once. If only bound plus
        // unbound covers it, a confirm box calls MoneyOK. Otherwise a notice shows. For example, a
        // cost of 100 with 60 bound and 150 in total gives the confirm box.
        if (GameManager.PlayerDataPool.GetMoney_YuanBaoBind() >= m_NeedMoney)
        {
            MoneyOK();
        }
        else if (GameManager.PlayerDataPool.GetMoney_YuanBaoAndBind() >= m_NeedMoney)
        {
            MessageBoxController.OpenOKCancelBox(6460, -1, MoneyOK);
        }
        else
        {
            Utils.CentreNotice(6462);
        }
    }

    void MoneyOK()
    {
        CG_PRAYEXP_RECEIVE_PAK sendPacket = new CG_PRAYEXP_RECEIVE_PAK();
        sendPacket.data.IsFuFei = true;
        // Unlike OnReceiveBtnClick, this path does not close the panel.
        sendPacket.SendPacket();
    }

    public void HandlePrayExpReceive()
    {
        UIManager.CloseUI(UIInfo.PrayExp);
    }
}
