/*
 * Panel for publishing, cancelling and accepting player missions, reading its state from
 * GameManager.PlayerDataPool.ChuangongInfo. OnEnable registers the instance, requests mission info
 * when m_bOpenHuZhu is set, and calls InitUI. InitUI sets the exp slider, then UpdateInfo sets
 * labels, buttons, sliders and panels before recomputing values through OnExpChange,
 * OnReputationChange and OnOderTimesChange. ConfirmRelease sends the values those handlers cache.
 * Each confirm dialog routes to a Confirm method that sends a packet or opens the social UI.
 */
using UnityEngine;

public class ChuanGongMissionView : MonoBehaviour {
    public GameObject m_ReleaseOrder;
    public UISlider m_Exp;
    public UILabel m_ExpLabel;
    public UISlider m_Reputation;
    public UILabel m_ReputationLabel;
    public UISlider m_OderTimes;
    public UILabel m_OderTimesLabel;
    public UILabel m_Coin;
    public GameObject m_ReleaseBtn;
    public GameObject m_CancelOrderBtn;
    public UILabel m_ReputationDec;
    public UILabel m_OrderTimesDec;
    public UILabel m_SmallLabel;
    public UILabel m_LargeLabel;
    /// <summary>
    /// Exp amount derived from the exp slider and the remaining exp; ConfirmRelease sends
    /// m_ExpValue.
    /// </summary>
    float m_ExpValueTemp = 0f;
    float m_ExpValue = 0f;
    /// <summary>
    /// m_coinValue is the displayed and sent reward, raised to at least 100. m_coinValueTemp keeps
    /// the unclamped value so OnReleaseClick can reject amounts below 100.
    /// </summary>
    int m_coinValue = 0;
    int m_coinValueTemp = 0; 
    float m_ReputaitonValue;
    int m_OrderTimesValue;
    public GameObject m_Colider;
    public UISprite[] m_GrayObject;
    public UISprite m_addSprite;
    public UISprite m_subSprite;
    public GameObject m_OrderColider;
    public UISprite m_OrderSprite;
    public UISprite m_OrderSprite1;
    public GameObject m_AcceptOrder;
    public UILabel m_CompleteReward;
    public UILabel m_MissionInfo;
    public GameObject m_NonePanel;
    public GameObject m_OrderPanel;
    public UILabel m_OrderCout;
    public UILabel m_MyReputation;
    /// <summary>
    /// Owner guid of the random mission on offer; ulong.MaxValue means none. It is reset after
    /// requesting the next order or after taking one.
    /// </summary>
    ulong randomMissionGuid = ulong.MaxValue;
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() is null while the panel is hidden.
    /// </summary>
    private static ChuanGongMissionView m_Instance = null;
    public static ChuanGongMissionView Instance()
    {
        return m_Instance;
    }
    void OnEnable()
    {
        m_Instance = this;
        if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenHuZhu)
        {
            CG_REQ_CHUANGONG_MISSIONINFO_PAK protocol = new CG_REQ_CHUANGONG_MISSIONINFO_PAK();
            protocol.SendPacket();
        }
        InitUI();
    }
    void OnDisable()
    {
        m_Instance = null;
    }

    void InitUI()
    {
        // The remaining exp is total minus today. The slider is set to NeedExp / remaining so that
        // OnExpChange multiplies it back. For example, total 1000 and today 400 leave 600; NeedExp
        // 300 gives 0.5, and 0.5 × 600 = 300.
        long FinishedExp = GameManager.PlayerDataPool.ChuangongInfo.TotalMissionWildExp - GameManager.PlayerDataPool.ChuangongInfo.TodayWildExp;
        if (FinishedExp <= 0)
        {
            FinishedExp = 0;
            m_Exp.value = 0;
        }
        else
        {
            m_Exp.value = (float)GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.NeedExp / FinishedExp;
        }
        UpdateInfo();
    }

    public void UpdateInfo()
    {
        m_SmallLabel.text = StrDictionary.GetClientDictionaryString("#{2501}", GameManager.PlayerDataPool.ChuangongInfo.SmallLevel);
        m_LargeLabel.text = StrDictionary.GetClientDictionaryString("#{2500}", GameManager.PlayerDataPool.ChuangongInfo.LargeLevel);
        m_ReputationDec.text = StrDictionary.GetClientDictionaryString("#{3412}", GameManager.PlayerDataPool.ChuangongInfo.Reputation);
        m_OrderTimesDec.text = StrDictionary.GetClientDictionaryString("#{3416}", GameManager.PlayerDataPool.ChuangongInfo.OrderTimes);
        m_OrderCout.text = StrDictionary.GetClientDictionaryString("#{3559}", GameManager.PlayerDataPool.ChuangongInfo.OrderCout);
        m_MyReputation.text = GameManager.PlayerDataPool.ChuangongInfo.MyReputation.ToString("0.0");

        // MissionState -1 shows the release button and leaves the controls ungrayed. State 0 shows
        // the cancel button. Any other state hides both; states 0 and others gray the controls and
        // enable the collider.
        if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.MissionState == -1)
        {
            m_ReleaseBtn.SetActive(true);
            m_CancelOrderBtn.SetActive(false);
            m_Colider.SetActive(false);
            for (int i = 0; i < m_GrayObject.Length; i++)
            {
                m_GrayObject[i].color = Games.GlobeDefine.GlobeVar.NORMALCOLOR;
            }
        }
        else if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.MissionState == 0)
        {
            m_ReleaseBtn.SetActive(false);
            m_CancelOrderBtn.SetActive(true);
            m_Colider.SetActive(true);
            for (int i = 0; i < m_GrayObject.Length; i++)
            {
                m_GrayObject[i].color = Games.GlobeDefine.GlobeVar.GRAYCOLOR;
            }
        }
        else
        {
            m_ReleaseBtn.SetActive(false);
            m_CancelOrderBtn.SetActive(false);
            m_Colider.SetActive(true);
            for (int i = 0; i < m_GrayObject.Length; i++)
            {
                m_GrayObject[i].color = Games.GlobeDefine.GlobeVar.GRAYCOLOR;
            }
        }

        if (GameManager.PlayerDataPool.ChuangongInfo.OrderTimes > 0)
        {
            m_OrderColider.SetActive(false);
            m_OrderSprite.color = Games.GlobeDefine.GlobeVar.NORMALCOLOR;
            m_OrderSprite1.color = Games.GlobeDefine.GlobeVar.NORMALCOLOR;
            int Ocnt = GameManager.PlayerDataPool.ChuangongInfo.OrderTimes;
            // Inverse of OnOderTimesChange. For example, OrderTimes 5 and NeedTakeTimes 4 give 4 /
            // 10 = 0.4, and floor(0.4 × 2 × 5) = 4.
            m_OderTimes.value = (float)GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.NeedTakeTimes / (2 * Ocnt);
        }
        else
        {
            m_OrderColider.SetActive(true);
            m_OrderSprite.color = Games.GlobeDefine.GlobeVar.GRAYCOLOR;
            m_OrderSprite1.color = Games.GlobeDefine.GlobeVar.GRAYCOLOR;
            m_OderTimes.value = 0f;
        }

        randomMissionGuid = GameManager.PlayerDataPool.ChuangongInfo.RandomMissionInfo.OwnerGuid;
        // The order panel is shown when a random mission is offered, otherwise the empty panel.
        if (randomMissionGuid != ulong.MaxValue)
        {
            m_OrderPanel.SetActive(true);
            m_NonePanel.SetActive(false);
            m_CompleteReward.text = "" + GameManager.PlayerDataPool.ChuangongInfo.RandomMissionInfo.Reward;
            m_MissionInfo.text = StrDictionary.GetClientDictionaryString("#{3404}", GameManager.PlayerDataPool.ChuangongInfo.RandomMissionInfo.NeedExp);
        }
        else
        {
            m_NonePanel.SetActive(true);
            m_OrderPanel.SetActive(false);
        }
        // Must run after the sliders are set above, because these handlers read the slider values.
        OnExpChange();
        OnReputationChange();
        OnOderTimesChange();

        // Opens the release panel whenever the player already owns a mission.
        if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.OwnerGuid != ulong.MaxValue)
        {
            m_ReleaseOrder.SetActive(true);
        }
    }

    public void OnExpChange()
    {
        long FinishedExp = GameManager.PlayerDataPool.ChuangongInfo.TotalMissionWildExp - GameManager.PlayerDataPool.ChuangongInfo.TodayWildExp;
        // When no exp remains, the slider is zeroed and both buttons hidden, overriding what
        // UpdateInfo set for the mission state.
        if (FinishedExp <= 0)
        {
            FinishedExp = 0;
            m_Exp.value = 0;
            m_ReleaseBtn.SetActive(false);
            m_CancelOrderBtn.SetActive(false);
            m_Colider.SetActive(true);
            for (int i = 0; i < m_GrayObject.Length; i++)
            {
                m_GrayObject[i].color = Games.GlobeDefine.GlobeVar.GRAYCOLOR;
            }
        }

        // Exp = slider × remaining exp.
        m_ExpValueTemp = m_Exp.value * FinishedExp;
        m_ExpValue = m_ExpValueTemp;
        m_ExpLabel.text = StrDictionary.GetClientDictionaryString("#{3410}", (int)m_ExpValue);
        UpdateCoin(m_ExpValueTemp);
    }

    int GetPercent(float x, float y)
    {
        // Rounds x / y to two decimals and then to a whole percent, e.g. 0.335 gives 34.
        return (int)((float)(x / y + 0.005) * 100);
    }

    void UpdateCoin(float exp)
    {
        // A mission that already has a reward shows it as is; m_coinValue and m_coinValueTemp are
        // left unchanged.
        if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.Reward != 0)
        {
            m_Coin.text = GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.Reward.ToString();
            return;
        }
       // coin = ceil(exp / total × 10) × 100. For example, exp 250 and total 1000 give ceil(2.5) =
       // 3, so 300.
       m_coinValue = (int)(System.Math.Ceiling(exp / GameManager.PlayerDataPool.ChuangongInfo.TotalMissionWildExp * 1000 / 100) * 100);
        m_coinValueTemp = m_coinValue;
        if (m_coinValue < 100)
        {
            m_coinValue = 100;
        }
        m_Coin.text = m_coinValue.ToString();
        m_addSprite.color = Games.GlobeDefine.GlobeVar.NORMALCOLOR;
        m_subSprite.color = Games.GlobeDefine.GlobeVar.NORMALCOLOR;
    }

    public void OnReleaseClick()
    {
        // The checks run in order: already taken missions, an unclamped reward below 100, then
        // today's exp having reached the total.
        if (GameManager.PlayerDataPool.ChuangongInfo.TakeMissionList.Count > 0)
        {
            Utils.CentreNotice(3542, false);
            return;
        }

        if (m_coinValueTemp < 100)
        {
            Utils.CentreNotice("#{2498}", false);
            return;
        }
        if (GameManager.PlayerDataPool.ChuangongInfo.TodayWildExp >= GameManager.PlayerDataPool.ChuangongInfo.TotalMissionWildExp)
        {
            Utils.CentreNotice("#{3541}", false);
            return;
        }
        string msg = StrDictionary.GetClientDictionaryString("#{2824}", (int)m_ExpValue, m_coinValue);
        MessageBoxController.OpenOKCancelBox(msg, string.Empty, ConfirmRelease, CancelBox, MessageBoxController.PASSWORD.INVALID);
    }

    void ConfirmRelease()
    {
        CG_REQ_CHUANGONG_ADDMISSION_PAK protocol = new CG_REQ_CHUANGONG_ADDMISSION_PAK(); ;
        // Sends the values cached by the change handlers, then closes the release panel without
        // waiting for a reply.
        protocol.data.needExp = (int)m_ExpValue;
        protocol.data.reward = m_coinValue;
        protocol.data.needReputation = m_ReputaitonValue;
        protocol.data.needTakeTimes = m_OrderTimesValue;

        protocol.SendPacket();

        ColseReleaseOrder();
    }

    void CancelBox()
    {
    }

    public void OnCancelOrderClick()
    {
        // In MissionState 1 the button offers a chat with the taker instead of a cancel.
        if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.MissionState == 1)
        {
            string msg = StrDictionary.GetClientDictionaryString("#{2827}", GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.TakerName);
            MessageBoxController.OpenOKCancelBox(msg, string.Empty, ConfirmChat, CancelBox, MessageBoxController.PASSWORD.INVALID);
        }
        else
        {
            string msg = StrDictionary.GetClientDictionaryString("#{2829}", GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.TakerName);
            MessageBoxController.OpenOKCancelBox(msg, string.Empty, ConfirmCancel, CancelBox, MessageBoxController.PASSWORD.INVALID);
        }
    }

    void ConfirmChat()
    {
        UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoaded, null);
    }

    void OnSocialLoaded(bool bSuccess, object param)
    {
        // Callback from UIManager.ShowUI; a failed load does nothing.
        if( !bSuccess )
            return;

        if (SocialRootController.Instance() != null)
        {
            SocialRootController.Instance().OpenRelation();
            // The static relation target fields are set before UpdateRelationPanel is called.
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
            SocialRootController.RelationToFriend.Guid = GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.TakerGuid;
            SocialRootController.RelationToFriend.Name = GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.TakerName;
            SocialRootController.Instance().UpdateRelationPanel();
        }
    }

    void ConfirmCancel()
    {
        CG_REQ_CHUANGONG_CANCELMISSION_PAK protocol = new CG_REQ_CHUANGONG_CANCELMISSION_PAK();
        protocol.SendPacket();
        ColseReleaseOrder();
    }

    public void OnAddCoinClick()
    {
    }

    public void OndelCoinClick()
    {
    }

    public void OnReputationChange()
    {
        // Reputation = slider × 10, e.g. 0.35 gives 3.5, shown as "3.5".
        m_ReputaitonValue = m_Reputation.value * 10;
        m_ReputationLabel.text = m_ReputaitonValue.ToString("0.0");
    }

    public void OnOderTimesChange()
    {
        // The slider drives the value only in MissionState -1; otherwise the existing mission's
        // NeedTakeTimes is shown.
        if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.MissionState == -1)
        {
            m_OrderTimesValue = (int)System.Math.Floor(m_OderTimes.value * 2 * GameManager.PlayerDataPool.ChuangongInfo.OrderTimes);
        }
        else
        {
            m_OrderTimesValue = GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.NeedTakeTimes;
        }
        m_OderTimesLabel.text = m_OrderTimesValue.ToString();
    }

    public void OnNextOrderClick()
    {
        CG_REQ_CHUANGONG_MISSIONINFO_PAK protocol = new CG_REQ_CHUANGONG_MISSIONINFO_PAK();
        protocol.SendPacket();
        // Clearing the guid makes take clicks do nothing until UpdateInfo supplies a new random
        // mission.
        randomMissionGuid = ulong.MaxValue;
    }

    public void OnTakeOrderClick()
    {
        if (randomMissionGuid == ulong.MaxValue)
        {
            return;
        }

        // A player who already owns a mission cannot take another.
        if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.OwnerGuid != ulong.MaxValue)
        {
            Utils.CentreNotice("#{3542}", false);
            return;
        }

        string msg = StrDictionary.GetClientDictionaryString("#{3090}", GameManager.PlayerDataPool.ChuangongInfo.RandomMissionInfo.Reward, GameManager.PlayerDataPool.ChuangongInfo.RandomMissionInfo.OwnerLevel, GameManager.PlayerDataPool.ChuangongInfo.RandomMissionInfo.NeedExp);
        MessageBoxController.OpenOKCancelBox(msg, string.Empty, ConfirmTake, CancelBox, MessageBoxController.PASSWORD.INVALID);
    }

    void ConfirmTake()
    {
        CG_REQ_CHUANGONG_TAKEMISSION_PAK protocol = new CG_REQ_CHUANGONG_TAKEMISSION_PAK();
        protocol.data.ownerGuid = randomMissionGuid;
        protocol.data.needRec = 0;
        protocol.SendPacket();
        randomMissionGuid = ulong.MaxValue;
        ColseAcceptOrder();
    }

    public void OpenReleaseOrder()
    {
        // Only PlayerType 1 may open the release panel; OpenAcceptOrder allows only PlayerType 2
        // to accept.
        if (GameManager.PlayerDataPool.ChuangongInfo.PlayerType == 1)
        {
            m_ReleaseOrder.SetActive(true);
        }
        else
        {
           Utils.CentreNotice(2823, false);
        }
    }

    public void ColseReleaseOrder()
    {
        m_ReleaseOrder.SetActive(false);
    }

    public void OpenAcceptOrder()
    {
        if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.OwnerGuid != ulong.MaxValue)
        {
            Utils.CentreNotice(3542, false);
            return;
        }

        if (GameManager.PlayerDataPool.ChuangongInfo.PlayerType == 2)
        {
            m_AcceptOrder.SetActive(true);
        }
        else
        {
            string msg = StrDictionary.GetClientDictionaryString("#{2834}", GameManager.PlayerDataPool.ChuangongInfo.LargeLevel);
            Utils.CentreNotice(msg, false);
        }
    }

    public void ColseAcceptOrder()
    {
        m_AcceptOrder.SetActive(false);
    }
}
