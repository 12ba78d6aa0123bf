/*
 * Runs the returning-account reward panel and holds the server state that its item rows read
 * through DataInfo. OnEnable resets the top area, builds the item rows from the table, and asks
 * the server for account info. UpdateInfo stores the GC_RET_OLDACCOUNTPACKETINFO reply, redraws
 * the recharge labels and the cash-back button, then refreshes every item row. ClickTopBt sends a
 * cash-back or bind request according to the stored state.
 */
using System.Collections.Generic;
using UnityEngine;

public class OldAccountPacketLogic : UIControllerBase<OldAccountPacketLogic> {

    public class PacketDataInfo
    {
        public enum DATASTATE
        {
            STATE_NOFILL = 0,
            STATE_INVALID_DATE = 1,
            STATE_INVALID_OTHEE = 2,
            STATE_VALID_NOBIND = 3,
            STATE_VALID_BINDSUCCESS = 4,
            STATE_VALID_BINDOTHER = 5,
        }

        /// <summary>
        /// Starts at -1, which matches no DATASTATE, so before a reply every check on the state
        /// fails.
        /// </summary>
        public int m_nDataState;

        public int m_nHistroyRecharge;

        public int m_nCurRecharge;

        /// <summary>
        /// Bit mask of claimed rewards, one bit per table row Id.
        /// </summary>
        public int m_nBonusFlag;

        public bool m_bCashBackFlag;

        public int m_nExpAddtionTime;

        /// <summary>
        /// Claim counts indexed by table row Id, replaced in full on every reply.
        /// </summary>
        public List<int> m_GainTimes;

        public PacketDataInfo()
        {
            m_nDataState = -1;
            m_nHistroyRecharge = 0;
            m_nCurRecharge = 0;
            m_nBonusFlag = 0;
            m_bCashBackFlag = false;
            m_nExpAddtionTime = 0;
            m_GainTimes = new List<int>();
        }
    }

    public UILabel m_InfoLabel;

    public UILabel m_HistoryRechargeLabel;

    public UILabel m_curRechargeLabel;

    public UILabel m_BackYBLabel;

    public UILabel m_topBtLabel;

    public UIButton m_topButton;

    public UISprite m_topBtSpr;

    public GameObject m_TopGainSpr;

    public GameObject m_helpGameObj;

    public OldAccountItemLogic[] m_ItemLogic;

    private PacketDataInfo m_DataInfo = new PacketDataInfo();

    public PacketDataInfo DataInfo
    {
        get { return m_DataInfo; }
    }
    void Awake()
    {
        SetInstance(this);
    }
	void OnEnable()
	{
        m_TopGainSpr.SetActive(false);
        m_topButton.gameObject.SetActive(false);
        // Rows are filled from the table before the request is sent, so they exist when UpdateInfo
        // refreshes them.
        InitItemInfo();

        CG_ASK_OLDACCOUNTPACKETINFO_PAK packet = new CG_ASK_OLDACCOUNTPACKETINFO_PAK();
        packet.SendPacket();
    }
    public void UpdateInfo(ProtobufPacket.GC_RET_OLDACCOUNTPACKETINFO retPak)
    {
        m_DataInfo.m_nDataState = retPak.dataState;
        m_DataInfo.m_nHistroyRecharge = retPak.histroyRecharge;
        m_DataInfo.m_nCurRecharge = retPak.curRecharge;
        m_DataInfo.m_GainTimes.Clear();
        for (int i = 0; i < retPak.GainTimes.Count; i++)
        {
            m_DataInfo.m_GainTimes.Add(retPak.GainTimes[i]);
        }
        // Optional fields overwrite stored values only when the reply carries them. Otherwise the
        // previous values remain.
        if (retPak.has_bonusFlag)
        {
            m_DataInfo.m_nBonusFlag = (int)(retPak.bonusFlag);
        }
        if (retPak.has_cashBackFlag)
        {
            m_DataInfo.m_bCashBackFlag = (bool)retPak.cashBackFlag;
        }
        if (retPak.has_expAddtionTime)
        {
            m_DataInfo.m_nExpAddtionTime = (int)retPak.expAddtionTime;
        }

        m_curRechargeLabel.text = StrDictionary.GetClientDictionaryString("#{3656}", m_DataInfo.m_nCurRecharge);
        m_HistoryRechargeLabel.text = string.Empty;
        m_BackYBLabel.text = string.Empty;
        m_InfoLabel.text = string.Empty;

        if (m_DataInfo.m_nHistroyRecharge > 0)
        {
            m_HistoryRechargeLabel.text = StrDictionary.GetClientDictionaryString("#{3657}", m_DataInfo.m_nHistroyRecharge);
            // The product is truncated to an int and comes out equal to the history recharge. For
            // example, 250 gives 250.
            int nBackYb = (int)(m_DataInfo.m_nHistroyRecharge * 0.1f * 10);
            m_BackYBLabel.text = StrDictionary.GetClientDictionaryString("#{3655}", nBackYb);
        }
        else
        {
            m_InfoLabel.text = StrDictionary.GetClientDictionaryString("#{3671}");
        }

        m_topButton.gameObject.SetActive(false);
        m_TopGainSpr.gameObject.SetActive(false);
        m_topButton.enabled = true;
        Utils.FadeToGray(false, m_topButton.gameObject);
        // When cash-back has been claimed, the button stays hidden and only the claimed sprite
        // shows.
        if (m_DataInfo.m_bCashBackFlag)
        {
            m_TopGainSpr.gameObject.SetActive(true);
        }
        else
        {
            if (m_DataInfo.m_nDataState == (int)PacketDataInfo.DATASTATE.STATE_VALID_BINDSUCCESS)
            {
                // With a successful bind but no history recharge, the button is shown disabled and
                // grayed.
                if (m_DataInfo.m_nHistroyRecharge > 0)
                {
                    m_topBtLabel.text = StrDictionary.GetClientDictionaryString("#{3658}");
                }
                else
                {
                    m_topBtLabel.text = StrDictionary.GetClientDictionaryString("#{3660}");
                    m_topButton.enabled = false;
                    Utils.FadeToGray(true, m_topButton.gameObject);
                }
                m_topButton.gameObject.SetActive(true);
            }
            else
            {
                m_topBtLabel.text = StrDictionary.GetClientDictionaryString("#{3661}");
                m_topButton.gameObject.SetActive(true);
            }            
        }
        for (int i = 0; i < m_ItemLogic.Length; i++)
        {
            m_ItemLogic[i].UpdateItemInfo();
        }
    }

    private void InitItemInfo()
    {
        Dictionary<int, List<Games.Table.Tab_OldAccountPlayerPacket>> dic = Games.Table.TableManager.GetOldAccountPlayerPacket();
        int nIndex = 0;
        foreach (var item in dic)
        {
            // Uses the first row of each table group and fills rows in dictionary order until
            // m_ItemLogic runs out. Groups whose list is null are skipped without using up a row.
            if ( null != item.Value && nIndex >= 0 && nIndex < m_ItemLogic.Length)
            {
                m_ItemLogic[nIndex++].InitInfo(item.Value[0].Id);
            }
        }
    }

    public void ClickTopBt()
    {
        if (m_DataInfo.m_bCashBackFlag)
            return;

        if (m_DataInfo.m_nDataState == (int)PacketDataInfo.DATASTATE.STATE_VALID_BINDSUCCESS)
        {
            if (m_DataInfo.m_nHistroyRecharge > 0)
            {
                // A current recharge below history blocks cash-back and shows the shortfall. For
                // example, history 500 and current 200 report 300.
                if (m_DataInfo.m_nHistroyRecharge > m_DataInfo.m_nCurRecharge)
                {
                    string strNotice = StrDictionary.GetClientDictionaryString("#{3662}",
                                m_DataInfo.m_nHistroyRecharge - m_DataInfo.m_nCurRecharge);

                    Utils.CentreNotice(strNotice);
                    return;
                }

                CG_ASK_CASHBACK_OLDACCOUNTPACKET_PAK packet = new CG_ASK_CASHBACK_OLDACCOUNTPACKET_PAK();
                packet.SendPacket();
            }
        }
        else if (m_DataInfo.m_nDataState == (int)PacketDataInfo.DATASTATE.STATE_VALID_NOBIND)
        {
            // An unbound account is asked to confirm first. BindOk sends the bind request only
            // after OK is pressed.
            MessageBoxController.OpenOKCancelBox(3672, -1, new MessageBoxController.OnOKClick(BindOk));
        }
        else if (m_DataInfo.m_nDataState == (int)PacketDataInfo.DATASTATE.STATE_VALID_BINDOTHER)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3675}"));
        }
        else
        {
            // Covers the initial -1 state as well as the no-data and invalid states.
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3664}"));
        }
    }

    void BindOk()
    {
        CG_ASK_BIND_OLDACCOUNTPACKET_PAK packet = new CG_ASK_BIND_OLDACCOUNTPACKET_PAK();
        packet.SendPacket();
    }

    public void ClickHelpBt()
    {
        //弹出帮助提示界面
        HelpTipsController.ShowTips(StrDictionary.GetClientDictionaryString("#{3670}"), StrDictionary.GetClientDictionaryString("#{3669}"), null);
    }
}
