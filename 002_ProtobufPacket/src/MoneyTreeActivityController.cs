/*
 * Runs the money tree window: the player pays for or confirms a shake, then gets a countdown
 * during which shaking the device is counted, and a reward is requested when the countdown ends.
 * OnEnable reads the MoneyTreeData from the player data pool and resets the UI. OnClickShake
 * checks level, click limit and cooldown, then goes through the cost box and doChoseIsCost to
 * CostOK, which starts UpdateCDTime once a second. While m_CDTime is above zero, Update samples
 * the accelerometer through ShakeUp. At zero, UpdateCDTime restores the button and requests the
 * reward if at least one shake was counted; the server's reply reaches OnShowReward through
 * MoneyTreeData.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;
using Games.Item;
using Games.MoneyTree;

public class MoneyTreeActivityController : MonoBehaviour
{
    static private MoneyTreeActivityController m_Instance = null;
    static public MoneyTreeActivityController Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Shake counts at which UpdateCDTime shows the medium notice (15 to 39) or the strong notice
    /// (40 and up).
    /// </summary>
    private const int SHAKEUP15 = 15;
    private const int SHAKEUP40 = 40;
    public UILabel m_pClickTimes;
    public UILabel m_pFreeTips;
    public UILabel m_pButtonTips;
    public UIButton m_pClickButton;
    public UISprite m_pButtonSprite;
    public UISprite m_pMoneyIcon;
    public UILabel m_pMoneyLabel;

    public GameObject m_pRewardPreview;
    public GameObject m_pGetReward;
    public UIGrid m_pRewardPreviewGuid;
    public UIScrollView m_ScrollView;
    public KnapsackItem m_pRewardItem;
    public KnapsackItem m_pGetRewardItem;
    public UILabel m_pGetRewardName;
    public GameObject m_pAnimation;


    private float m_fOld_X = 0.0F;          //记录上一次的X坐标
    private float m_fOld_Y = 0.0F;          //记录上一次的Y坐标
    private float m_fNew_X = 0.0F;          //记录本次的X坐标
    private float m_fNew_Y = 0.0F;          //记录本次的Y坐标
    private float m_fDiff_X = 0.0F;          //前后两次X坐标的偏移
    private float m_fDiff_Y = 0.0F;          //前后两次Y坐标的偏移

    private float m_fAllDiff_X = 0.0F;       //X坐标的偏移累积
    private float m_fAllDiff_y = 0.0F;       //Y坐标的偏移累积

    private int m_CDTime = 0;               //冷却时间数（如果不摇一摇，CD到0可以再次摇；如果摇一摇，在摇完一次的CD结束后就能得到奖励）
    private int m_nShakeUpTimes = 0;        //摇晃次数，CD结束摇晃次数大于0会发送领取奖励协议
    /// <summary>
    /// Keeps ShakeUp from restarting the animation and vibrating again on each counted shake within
    /// one countdown.
    /// </summary>
    private bool m_bIsPlaying = false;

    /// <summary>
    /// Read from the player data pool on each enable.
    /// </summary>
    private MoneyTreeData pInfo;
    
    void Start()
    {
    }
    
    void OnEnable()
    {
        m_Instance = this;
        // Cleanup must come first, because InitWindows returns early while pInfo is still null.
        Cleanup();
        InitWindows();
    }

    private void Cleanup()
    {
        m_fOld_X = 0.0F;
        m_fOld_Y = 0.0F;
        m_fNew_X = 0.0F;
        m_fNew_Y = 0.0F;
        m_fDiff_X = 0.0F;
        m_fDiff_Y = 0.0F;
        m_fAllDiff_X = 0.0F;
        m_fAllDiff_y = 0.0F;
        m_CDTime = 0;
        m_nShakeUpTimes = 0;
        m_bIsPlaying = false;

        pInfo = GameManager.PlayerDataPool.MoneyTreeInfo;
    }

    void OnDisable()
    {
        m_Instance = null;
        // Stops the countdown while the window is hidden. The next OnEnable zeroes m_CDTime, so a
        // countdown cut short by closing sends no reward request.
        CancelInvoke("UpdateCDTime");
    }

    void Update()
    {
        // Shakes are sampled only during a countdown, that is, between CostOK and the tick that
        // reaches zero.
        if (m_CDTime > 0)
            ShakeUp();
    }
    
    void OnDestroy()
    {
        CancelInvoke("UpdateCDTime");
    }

    public void InitWindows()
    {
        if (pInfo == null) return;

        m_pClickButton.enabled = true;
        Utils.FadeToGray(false, m_pClickButton.gameObject);
        // Remaining shakes are clamped at 0; for example, a limit of 5 with 7 clicks shows 0, not
        // -2.
        int nLeftTimes = GlobeVar._GameConfig.m_nMoneyTreeActivityTimesLimit - pInfo.ClickTimes;
        nLeftTimes = nLeftTimes > 0 ? nLeftTimes : 0;
        m_pClickTimes.text = StrDictionary.GetClientDictionaryString("#{20204}", nLeftTimes.ToString());
        m_pButtonTips.text = StrDictionary.GetClientDictionaryString("#{20206}");

        m_pRewardPreview.SetActive(false);
        m_pGetReward.SetActive(false);
        m_ScrollView.ResetPosition();

        m_pAnimation.SetActive(false);
        Animation anim = m_pAnimation.GetComponent<Animation>();
        if (anim != null && anim.isPlaying)
        {
            anim.Stop();
        }
        m_bIsPlaying = false;

        ShowCostNum();
    }

    public void ShowCostNum()
    {
        // A cost is shown only for a non-negative type with a positive amount; otherwise the free
        // text shows and the icon hides. A type outside the enum keeps the previous sprite name.
        if (pInfo.CostType >= 0 && pInfo.CostNum > 0)
        {
            m_pMoneyLabel.text = StrDictionary.GetClientDictionaryString("#{20215}", pInfo.CostNum);
            m_pMoneyIcon.gameObject.SetActive(true);
            switch ((MoneyTreeData.NeedCostType)pInfo.CostType)
            {
                case MoneyTreeData.NeedCostType.COST_SILVER:
                    m_pMoneyIcon.spriteName = "yinbi";
                    break;
                case MoneyTreeData.NeedCostType.COST_GOLD:
                    m_pMoneyIcon.spriteName = "jinbi";
                    break;
                case MoneyTreeData.NeedCostType.COST_YB:
                    m_pMoneyIcon.spriteName = "yuanbao";
                    break;
                case MoneyTreeData.NeedCostType.COST_BINYB:
                    m_pMoneyIcon.spriteName = "bangyuanbao";
                    break;
                default:
                    break;
            }
        }
        else
        {
            m_pMoneyLabel.text = StrDictionary.GetClientDictionaryString("#{20205}");
            m_pMoneyIcon.gameObject.SetActive(false);
        }
    }

    public void OnClickShake()
    {
        if (pInfo == null) return;

        // Below the level limit the click is ignored without a notice.
        if (ObjManager.MainPlayer.Level < GlobeVar._GameConfig.m_nMoneyTreeActivityLevelLimit)
            return;

        if (pInfo.ClickTimes >= GlobeVar._GameConfig.m_nMoneyTreeActivityTimesLimit)
        {
            Utils.CentreNotice(20209, false);
            return;
        }

        // Ignored while a countdown is running.
        if (m_CDTime != 0)
            return;

        if (pInfo.CostType >= 0 && pInfo.CostNum > 0)
        {
            string contect = string.Empty;
            switch((MoneyTreeData.NeedCostType)pInfo.CostType)
            {
                case MoneyTreeData.NeedCostType.COST_SILVER:
                    contect = StrDictionary.GetClientDictionaryString("#{20210}", pInfo.CostNum.ToString(), StrDictionary.GetDicByID(20071));
                    break;
                case MoneyTreeData.NeedCostType.COST_GOLD:
                    contect = StrDictionary.GetClientDictionaryString("#{20210}", pInfo.CostNum.ToString(), StrDictionary.GetDicByID(20070));
                    break;
                case MoneyTreeData.NeedCostType.COST_YB:
                    contect = StrDictionary.GetClientDictionaryString("#{20210}", pInfo.CostNum.ToString(), StrDictionary.GetDicByID(20073));
        	        break;
                case MoneyTreeData.NeedCostType.COST_BINYB:
                    contect = StrDictionary.GetClientDictionaryString("#{20210}", pInfo.CostNum.ToString(), StrDictionary.GetDicByID(20072));
                    break;
                default:
                    break;
            }
            // Confirming the box calls doChoseIsCost, which checks the balance before CostOK.
            MessageBoxController.OpenOKCancelBox(contect, string.Empty, doChoseIsCost);
        }
        else
        {
            CostOK();
        }
    }

    public void doChoseIsCost()
    {
        if (pInfo == null) return;

        int nCostNum = pInfo.CostNum;
        // Each currency is checked against its own balance: too little silver or gold shows a
        // notice, and too little YuanBao opens a box that leads to the mall.
        switch ((MoneyTreeData.NeedCostType)pInfo.CostType)
        {
            case MoneyTreeData.NeedCostType.COST_SILVER:
                if (nCostNum > GameManager.PlayerDataPool.GetMoney_SilverCoin())
                {
                    Utils.CentreNotice(149);
                }
                else
                {
                    CostOK();
                }
                break;
            case MoneyTreeData.NeedCostType.COST_GOLD:
                if (nCostNum > GameManager.PlayerDataPool.GetMoney_GoldCoin())
                {
                    Utils.CentreNotice(150);
                }
                else
                {
                    CostOK();
                }
                break;
            case MoneyTreeData.NeedCostType.COST_YB:
                if (nCostNum > GameManager.PlayerDataPool.GetMoney_YuanBao())
                {
                    MessageBoxController.OpenOKCancelBox(3683, -1, GoToChargeOK);
                }
                else
                {
                    CostOK();
                }
                break;
            case MoneyTreeData.NeedCostType.COST_BINYB:
                // The bound-plus-unbound total is checked first. If the bound part alone is short
                // but the total covers the cost, a second confirm box runs CostOK. For example,
                // bound 50, total 120 and cost 80 take the middle branch, while cost 40 goes
                // straight to CostOK.
                if (nCostNum > GameManager.PlayerDataPool.GetMoney_YuanBaoAndBind())
                {
                    MessageBoxController.OpenOKCancelBox(3683, -1, GoToChargeOK);
                }
                else if(nCostNum > GameManager.PlayerDataPool.GetMoney_YuanBaoBind() && nCostNum < GameManager.PlayerDataPool.GetMoney_YuanBaoAndBind())
                {
                    MessageBoxController.OpenOKCancelBox(3684, -1, CostOK);
                }
                else
                {
                    CostOK();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Target of the box that doChoseIsCost opens when YuanBao is short.
    /// </summary>
    public void GoToChargeOK()
    {
        //{3683}
        ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
	    
    }

    public void CostOK()
    {
        if (pInfo == null) return;

        // The cooldown length comes from MoneyTreeData.CDTime, which its CleanUp sets to 4; a
        // value of 0 or less starts nothing.
        m_CDTime = pInfo.CDTime;
        if (m_CDTime <= 0)
            return;

        CancelInvoke("UpdateCDTime");
        // Cancelling first keeps a single repeating tick; the first tick comes one second after
        // CostOK.
        InvokeRepeating("UpdateCDTime", 1.0f, 1.0f);
        m_pClickButton.enabled = false;
        Utils.FadeToGray(true, m_pClickButton.gameObject);
        m_nShakeUpTimes = 0;
        // Resetting the accumulated offsets makes each countdown count shakes from zero.
        m_fOld_X = 0.0F;
        m_fAllDiff_X = 0.0F;
        m_fAllDiff_y = 0.0F;

        m_pButtonTips.text = StrDictionary.GetClientDictionaryString("#{20207}", m_CDTime);
    }

    public void OnClickTips()
    {
        if (!m_pRewardPreview.activeSelf)
        {
            DateTime tmpStart = Utils.GetNumeralDateTime(pInfo.StartTime);
            DateTime tmpEnd = Utils.GetNumeralDateTime(pInfo.EndTime);

            // Year, then zero-padded month, day, hour and minute.
            string StartTime = tmpStart.Year.ToString() + "/" + tmpStart.Month.ToString("00") + "/" + tmpStart.Day.ToString("00") + " " +
                                tmpStart.Hour.ToString("00") + ":" + tmpStart.Minute.ToString("00");
            string EndTime = tmpEnd.Year.ToString() + "/" + tmpEnd.Month.ToString("00") + "/" + tmpEnd.Day.ToString("00") + " " +
                                tmpEnd.Hour.ToString("00") + ":" + tmpEnd.Minute.ToString("00");

            HelpTipsController.ShowTips(StrDictionary.GetClientDictionaryString("#{20208}", StartTime, EndTime)); //显示活动时间

        }
    }

    public void OnClickShowPreReward()
    {
        // The shake button is disabled while the preview is open, because it takes the preview's
        // state from before the toggle.
        m_pClickButton.enabled = m_pRewardPreview.activeSelf;
        m_pRewardPreview.SetActive(!m_pRewardPreview.activeSelf);

        if (m_pRewardPreview.activeSelf)
        {
            Utils.CleanGrid(m_pRewardPreviewGuid.gameObject);
            for (int i = 0; i < pInfo.RewardList.Count; i++)
            {
                // Children are named from 1000 upward by index; the grid is cleared first, so
                // reopening does not duplicate items.
                GameObject pItemBox = AssetManager.InstantiateObjToParent(m_pRewardItem.gameObject, m_pRewardPreviewGuid.gameObject.transform, (i + 1000).ToString());
                if (pItemBox != null)
                {
                    KnapsackItem pKnapsackItem = pItemBox.GetComponentInChildren<KnapsackItem>(true);
                    if (pKnapsackItem != null)
                    {
                        pKnapsackItem.gameObject.SetActive(true);
                        Item tmpItem = new Item();
                        tmpItem.DataID = pInfo.RewardList[i].RewardId;
                        tmpItem.Bind = true;
                        pKnapsackItem.Init_Item(tmpItem, KnapsackItem.ClickOpenInfoTips, true, pInfo.RewardList[i].RewardNum.ToString());
                    }
                }
            }
            m_pRewardPreviewGuid.Reposition();
        }
        else
        {
            Utils.CleanGrid(m_pRewardPreviewGuid.gameObject);
        }
    }

    public void OnShowReward(int rewardId, int rewardNum)
    {
        if (pInfo == null) return;

        // A zero or negative id or count skips the reward panel but still refreshes the cost shown
        // for the next shake.
        if (rewardId > 0 && rewardNum > 0)
        {
            m_pGetReward.SetActive(true);
            Item tmpItem = new Item();
            tmpItem.DataID = rewardId;
            tmpItem.Bind = true;
            m_pGetRewardItem.Init_Item(tmpItem, KnapsackItem.ClickOpenInfoTips, true, rewardNum.ToString());
            m_pGetRewardName.text = tmpItem.GetName();
            // MoneyTreeData updates pInfo.ClickTimes before calling here, so the count shown
            // already includes this reward.
            int nLeftTimes = GlobeVar._GameConfig.m_nMoneyTreeActivityTimesLimit - pInfo.ClickTimes;
            nLeftTimes = nLeftTimes > 0 ? nLeftTimes : 0;
            m_pClickTimes.text = StrDictionary.GetClientDictionaryString("#{20204}", nLeftTimes.ToString());
        }
        ShowCostNum();
    }

    public void OnClickCloseReward()
    {
        m_pGetReward.SetActive(false);
    }

    private void ShakeUp()
    {
        if (ObjManager.MainPlayer == null)
            return;
        if (ObjManager.MainPlayer.IsDie())
            return;

        m_fNew_X = Input.acceleration.x;
        m_fNew_Y = Input.acceleration.y;
        // Summing frame-to-frame differences gives the movement since the last counted shake. For
        // example, if a shake was last counted at x 0.2, a later reading of -0.9 sums to -1.1 and
        // counts another.
        m_fDiff_X = m_fNew_X - m_fOld_X;
        m_fDiff_Y = m_fNew_Y - m_fOld_Y;
        m_fAllDiff_X += m_fDiff_X;
        m_fAllDiff_y += m_fDiff_Y;
        m_fOld_X = m_fNew_X;
        m_fOld_Y = m_fNew_Y;

        // X must move by more than 1 or Y by more than 0.8 in either direction. The totals reset
        // after each count, so one swing is not counted again on every frame.
        if (m_fAllDiff_X > 1 || m_fAllDiff_X < -1 || m_fAllDiff_y > 0.8 || m_fAllDiff_y < -0.8)
        {
            m_nShakeUpTimes++;
            m_fAllDiff_X = 0.0F;
            m_fAllDiff_y = 0.0F;

            // The animation and vibration start once per countdown; later shakes only raise the
            // count.
            if (!m_bIsPlaying)
            {
                m_pAnimation.SetActive(true);
                Animation anim = m_pAnimation.GetComponent<Animation>();
                if (anim != null && !anim.isPlaying)
                {
                    anim.Play("UI_Yaoqianshu_1");
                    anim.wrapMode = WrapMode.Loop;
                }
                m_bIsPlaying = true;
                //振动手机
                Handheld.Vibrate();
            }
        }
    }

    private void UpdateCDTime()
    {
        // Ticks once a second; for example, with CDTime 4 the fourth tick reaches 0 and ends the
        // countdown.
        if (m_CDTime > 0)
        {
            m_CDTime--;
            m_pButtonTips.text = StrDictionary.GetClientDictionaryString("#{20207}", m_CDTime);
        }
        else
            m_CDTime = 0;

        if (m_CDTime == 0)
        {
            m_pClickButton.enabled = true;
            Utils.FadeToGray(false, m_pClickButton.gameObject);
            m_pButtonTips.text = StrDictionary.GetClientDictionaryString("#{20206}");

            // The repeating tick stops here, and since m_CDTime is now 0, Update also stops
            // sampling shakes.
            CancelInvoke("UpdateCDTime");

            m_pAnimation.SetActive(false);
            Animation anim = m_pAnimation.GetComponent<Animation>();
            if (anim != null)
            {
                anim.wrapMode = WrapMode.Once;
            }
            m_bIsPlaying = false;

            // One request is sent per countdown however many shakes were counted. The count only
            // picks the notice: 20 shakes gives the medium notice and 10 gives none.
            if (m_nShakeUpTimes > 0)
            {
                CG_GET_MONEYTREE_REWARD_PAK pak = new CG_GET_MONEYTREE_REWARD_PAK();
                pak.SendPacket();

                if (m_nShakeUpTimes >= SHAKEUP15 && m_nShakeUpTimes < SHAKEUP40)
                {
                    Utils.CentreNotice(20212, false);//{20212}中度摇晃
                }
                else if(m_nShakeUpTimes >= SHAKEUP40)
                {
                    Utils.CentreNotice(20213, false);//{20213}强力摇晃
                }
            }
            else
            {
                Utils.CentreNotice(20211, false);//{20211}无效的摇晃 {
            }
        }
    }

}
