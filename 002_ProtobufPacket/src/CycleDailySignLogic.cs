/*
 * Builds and runs the cycle daily sign-in panel. On enable it registers itself as the static
 * instance and reads the pool's DailySignInfo. It then creates one reward cell per day, fills the
 * signed and supply counters, highlights the pool's selected day and sizes the activity slider.
 * Cell clicks go through ChangeChooseItem, which keeps m_currentSelectedIndex, currentSelectedItem
 * and the pool's CurSelectedDayIndex in step and recomputes the claim button. A claim click runs
 * the status and VIP checks in OnClickGetReWard and DealWithVipLimit, sends a request and sets the
 * static waiting flag. GainRewardSucessfully clears that flag and selects the next day, while
 * dealWithCurrentItem updates the claimed cell's visuals.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;
using ProtobufPacket;
using System;

public class CycleDailySignLogic : MonoBehaviour
{

    /// <summary>
    /// An activity point at or above this adds one to the supply counter, and the slider uses it as
    /// its limit when no valid day is selected.
    /// </summary>
    const int MaxSupplyHuoyueValue = 80;
    /// <summary>
    /// A selected day above this index makes InitAllItems reset the scroll view and move it up by
    /// one cell height.
    /// </summary>
    const int NeedToDragIndex = 21;
    public UIGrid m_AwardItemRoot;
    public UIScrollView   m_AwardRootScroll;
    public CycleDailySignItemLogic m_AwardItemRes;
    public  UIButton                   m_ButtonGetAward;
    public UILabel m_DrawOrSupplyButton;

    public UISprite[] m_AllSignedCountsMounth;
    public UISprite[] m_AllSupplyCounts;
    public UILabel   m_AllSignedCount;
    public UILabel   m_CanSupplyCount;
    public UILabel m_CurCycleDayMax;


    public UILabel   m_HuoyueduDescrib;

    public GameObject m_SliderEndPoint;
    public GameObject m_RewardDescribe;
    public UILabel m_RewardDescribeLb;
    public UILabel m_RewardDescribeTip;


    public UISprite m_HuoyueduSliderBkSp;
    public UISprite m_HuoyueduSliderPercentSp;
    public UILabel m_TodayHuoyuePercentValue;
    public UILabel m_NowHuoyueValue;

    /// <summary>
    /// After InitAllItems this refers to the pool's own dictionary, because the assignment shares
    /// the reference. It is keyed by day index from 1, and a TryGetValue on a missing key yields a
    /// default item.
    /// </summary>
    Dictionary<int, CycleDailySignDataInfo.DailySignInItem> DataSignInInfoList = new Dictionary<int,CycleDailySignDataInfo.DailySignInItem>();
    /// <summary>
    /// Cells are kept in creation order, and everywhere below the cell for day d is read at index d
    /// - 1.
    /// </summary>
    List<CycleDailySignItemLogic> m_AwardItem = new List<CycleDailySignItemLogic>();

    /// <summary>
    /// A 1-based day index, kept equal to the pool's CurSelectedDayIndex by ChangeChooseItem and
    /// TryMoveToNextDay.
    /// </summary>
    int m_currentSelectedIndex;
    CycleDailySignDataInfo.DailySignInItem currentSelectedItem;
    /// <summary>
    /// Static, so it outlives disabling the panel. It is set when a claim request is sent and
    /// cleared by GainRewardSucessfully or DeltaSetWaitingFlag, and while it is true
    /// ChangeChooseItem ignores clicks.
    /// </summary>
    public static bool isNowWaitingforRewardResult = false;
    /// <summary>
    /// Set in OnEnable and reset to null in OnDisable, so Instance() returns null after the panel
    /// is disabled.
    /// </summary>
    static CycleDailySignLogic m_Instance = null;
    public static CycleDailySignLogic Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        InitAllItems();
    }

    void OnDisable()
    {
        m_Instance = null;
    }
    public void InitAllItems()
    {

        CycleDailySignDataInfo.DailySignInInfoData msg = GameManager.PlayerDataPool.DailySignInfo.DaySignInfo;
        DataSignInInfoList = msg.m_DaySignInfoList;

        // On an empty list the method returns before touching anything, so the labels, cells and
        // selection from the previous build stay as they were.
        if (DataSignInInfoList.Count == 0)
            return;

        int SignedCount = GameManager.PlayerDataPool.DailySignInfo.GetTotalSignedCountThisMounth();
        m_AllSignedCount.text = StrDictionary.GetClientDictionaryString("#{5624}", SignedCount);
        m_CanSupplyCount.text = StrDictionary.GetClientDictionaryString("#{5625}", GameManager.PlayerDataPool.DailySignInfo.GetCanSupplyCount());

        m_CurCycleDayMax.text = StrDictionary.GetClientDictionaryString("#{5803}", GameManager.PlayerDataPool.DailySignInfo.NowDayIndex); 
        // The supply counter is the VIP bonus, plus one when the month card's activity point
        // reaches 80, minus supplies already used, floored at 0. Example: bonus 2, activity 85 and
        // 1 used gives 2 + 1 - 1 = 2; with 4 used it gives 0. RefreshTotalCounts repeats this, so
        // both must change together.
        int NowSupplyCount = Games.GlobeDefine.VipHelper.Vip_AddSupplementSign();
        if (GameManager.PlayerDataPool.MonthCardInfo.CurActivityPoint >= MaxSupplyHuoyueValue)
        {
            ++NowSupplyCount;
        }
        NowSupplyCount -= PlayerCommonData.GetCommonData(COMMONDATA.CD_DAILYCYCLE_SUPPLY);
        if (NowSupplyCount < 0)
            NowSupplyCount = 0;
        Utils.SetSpriteNumber(NowSupplyCount, m_AllSupplyCounts);
        int MaxDays = DataSignInInfoList.Count;
        
        // Old cells are destroyed and the list emptied before rebuilding, so repeated enables do
        // not stack cells or leave stale entries in m_AwardItem.
        Utils.CleanGrid(m_AwardItemRoot.gameObject);
        m_AwardItem.Clear();
        CycleDailySignDataInfo.DailySignInItem item;
        int count = 0;
        foreach (KeyValuePair<int, CycleDailySignDataInfo.DailySignInItem> p in DataSignInInfoList)
        {
             item = p.Value;
            // Names run 1000, 1001 and so on. While they keep four digits, sorting them as text
            // gives the same order as creation.
            GameObject t = AssetManager.InstantiateObjToParent(m_AwardItemRes.gameObject, m_AwardItemRoot.gameObject.transform, (count++ + 1000).ToString());

            if (t != null)
            {
                CycleDailySignItemLogic AwardScript = t.GetComponent<CycleDailySignItemLogic>();

                if (AwardScript != null)
                {
                    // One cell can receive several InitItem calls, one for each reward kind with a
                    // positive amount, and CleanUp runs on it before them.
                    AwardScript.CleanUp();
                    if (item.Exp > 0)
                    {
                        AwardScript.InitItem(MonthCardDataInfo.ItemType.ITEM_EXP, -1, item.Exp,
                            item.ItemIndex, (int)item.ItemStatus, (int)item.vipLimit, this);

                    }


                    if (item.Jinbi > 0)
                    {
                        AwardScript.InitItem(MonthCardDataInfo.ItemType.ITEM_JINBI, -1, item.Jinbi,
                           item.ItemIndex, (int)item.ItemStatus, (int)item.vipLimit, this);
                    }

                    if (item.Yinbi > 0)
                    {
                        AwardScript.InitItem(MonthCardDataInfo.ItemType.ITEM_YINBI, -1, item.Yinbi,
                            item.ItemIndex, (int)item.ItemStatus, (int)item.vipLimit, this);
                    }

                    if (item.BindYuanbao > 0)
                    {
                        AwardScript.InitItem(MonthCardDataInfo.ItemType.ITEM_BINGDYUANBAO, -1, item.BindYuanbao,
                           item.ItemIndex, (int)item.ItemStatus, (int)item.vipLimit, this);
                    }

                    int ItemDataId = item.Item1DataID;
                    int ItemCount = item.Item1Count;
                    // An item slot needs a non-negative data id and a positive count, so an id of
                    // -1 or a count of 0 adds nothing.
                    if (ItemDataId >= 0 && ItemCount > 0)
                    {

                        AwardScript.InitItem(MonthCardDataInfo.ItemType.ITEM_ITEM, ItemDataId, ItemCount,
                            item.ItemIndex, (int)item.ItemStatus, (int)item.vipLimit, this);
                    }

                    int Item2DataId = item.Item2DataID;
                    int Item2Count = item.Item2count;
                    if (Item2DataId >= 0 && Item2Count > 0)
                    {

                        AwardScript.InitItem(MonthCardDataInfo.ItemType.ITEM_ITEM, Item2DataId, Item2Count,
                            item.ItemIndex, (int)item.ItemStatus, (int)item.vipLimit, this);
                    }

                    // Every cell starts unhighlighted, and only the selected day is highlighted
                    // after the loop.
                    AwardScript.SetChooseState(false);
                    m_AwardItem.Add(AwardScript);
                }
            }
        }

        m_currentSelectedIndex = GameManager.PlayerDataPool.DailySignInfo.CurSelectedDayIndex;
        if (m_currentSelectedIndex > NeedToDragIndex)
        {
            // Resetting first makes the move absolute, so reopening the panel does not add up the
            // offsets.
            m_AwardRootScroll.ResetPosition();
            m_AwardRootScroll.MoveRelative(m_AwardItemRoot.cellHeight * Vector3.up);
        }
        
        m_AwardItemRoot.repositionNow = true;

        // An out-of-range selection, such as 0, highlights nothing and sizes the slider against 80
        // instead of a day's supply cost.
        if (m_currentSelectedIndex >= 1 && m_currentSelectedIndex <= m_AwardItem.Count)
        {
            m_AwardItem[m_currentSelectedIndex-1].SetChooseState(true);


            CycleDailySignDataInfo.DailySignInItem tempData;
            DataSignInInfoList.TryGetValue(m_currentSelectedIndex,out tempData);
            currentSelectedItem = tempData;

            m_HuoyueduDescrib.text = StrDictionary.GetClientDictionaryString("#{2932}", currentSelectedItem.SupplyCost);

            // The selected day's SupplyCost becomes the slider's limit.
            DealHuoYueSlider(currentSelectedItem.SupplyCost);
        }
        else
        {
            DealHuoYueSlider(MaxSupplyHuoyueValue);
        }
        DealWithButtonStates();

    }

    int GetCanSupplyCount()
    {
        return 0;
    }

    void DealWithButtonStates()
    {

        // A day after NowDayIndex is always disabled and greyed. Returning here also stops the
        // status-3 override below from enabling it.
        if (GameManager.PlayerDataPool.DailySignInfo.CurSelectedDayIndex > GameManager.PlayerDataPool.DailySignInfo.NowDayIndex)
        {
            m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2930}");
            m_ButtonGetAward.isEnabled = false;
            Utils.FadeToGray(true, m_ButtonGetAward.gameObject);
            return;
        }
        // With this flag set, the button is enabled only while GetCanSupply holds and the selected
        // day passes IsFirstCanSupply, and then it shows #{2931}. Without the flag, the check uses
        // IsFirstCanSupply(day, false) and the label is #{2930}.
        bool flagGetMonthCardReward = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_DAYSIGN_CYCLEDAILY);
        bool canSupply = GameManager.PlayerDataPool.DailySignInfo.GetCanSupply();  // 连续补领
        

        if(flagGetMonthCardReward == true)
        {
            if(canSupply == false )
           {
                m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2930}");
                m_ButtonGetAward.isEnabled = false;
            }
           else if (GameManager.PlayerDataPool.DailySignInfo.IsFirstCanSupply(GameManager.PlayerDataPool.DailySignInfo.CurSelectedDayIndex)){
              
                m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2931}");
                m_ButtonGetAward.isEnabled = true;
            }
               
           else
               {
                m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2930}");
                m_ButtonGetAward.isEnabled = false;
            }

        }
        else
        {
            if (GameManager.PlayerDataPool.DailySignInfo.IsFirstCanSupply(GameManager.PlayerDataPool.DailySignInfo.CurSelectedDayIndex,false))
            {
                m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2930}");
                m_ButtonGetAward.isEnabled = true;
            }
            else
            {
                m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2930}");
                m_ButtonGetAward.isEnabled = false;
            }
        }


        // Status 3 enables the button whatever the branches above decided. It reads
        // currentSelectedItem, so that field must already hold the selected day's data.
        if (currentSelectedItem.ItemStatus == 3)
        {
            m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2931}");
            m_ButtonGetAward.isEnabled = true;
        }


        // The grey look always follows the final isEnabled value, including after the status-3
        // override.
        if (m_ButtonGetAward.isEnabled == false)
        {
            Utils.FadeToGray(true, m_ButtonGetAward.gameObject);      
        }
        else
        {
            Utils.FadeToGray(false, m_ButtonGetAward.gameObject);       
        }

    }
    void DealHuoYueSlider(int todayHuoyueLimit)
    {
        // Example: a background width of 225 gives a maximum of 200. Activity 40 against a limit
        // of 80 is 0.5, so the bar is 100 wide and the text reads "40/80".
        int sliderMaxWidth = m_HuoyueduSliderBkSp.width - 25;

        int nowHuoyueValue = GameManager.PlayerDataPool.DailySignInfo.CurActivityPoint;

        m_TodayHuoyuePercentValue.text = nowHuoyueValue + "/" + todayHuoyueLimit;
        m_NowHuoyueValue.text = nowHuoyueValue.ToString();

        float percentage = 0.0f;

        // A limit of 0 or less keeps the percentage at 0, which avoids dividing by zero.
        if (todayHuoyueLimit > 0) 
        {
            percentage = (float)nowHuoyueValue / (float)todayHuoyueLimit;
        }
        

        float sliderWidth = percentage * sliderMaxWidth;
        // The bar is capped at full width when activity exceeds the limit. For example, 120/80
        // would otherwise give 1.5 times the width.
        if (sliderWidth > sliderMaxWidth)
            sliderWidth = sliderMaxWidth;

        m_HuoyueduSliderPercentSp.width = (int)sliderWidth;
        m_HuoyueduSliderPercentSp.MakePixelPerfect();

        Vector3 tmpEndPoint = new Vector3(0.0f, 0.0f, 0.0f);
        // This uses the width after MakePixelPerfect and places the point 8 pixels left of the
        // bar's end, so an empty bar puts it at x = -8.
        tmpEndPoint.x = m_HuoyueduSliderPercentSp.width - 8;

        m_SliderEndPoint.transform.localPosition = tmpEndPoint;


    }


   

    void SureToSupply()
    {
        // Re-checks GetCanSupply, so a call that reaches here without supplies shows #{2852}
        // instead of requesting.
        if (!GameManager.PlayerDataPool.DailySignInfo.GetCanSupply())
        {
            Utils.CentreNotice("#{2852}", false);
            return;
        }

        DealWithVipLimit(false);
                
    }

    public void OnClickGetReWard()
    {
        // The day check uses the pool's CurSelectedDayIndex, while the lookup below uses
        // m_currentSelectedIndex; both are set together when the selection changes.
        if (GameManager.PlayerDataPool.DailySignInfo.CurSelectedDayIndex > GameManager.PlayerDataPool.DailySignInfo.NowDayIndex)
        {
            return; //还没到, 不能领取
        }

        CycleDailySignDataInfo.DailySignInItem tempItem;
        DataSignInInfoList.TryGetValue(m_currentSelectedIndex,out  tempItem);

        // Today's day with status 2 does nothing.
        if (m_currentSelectedIndex == GameManager.PlayerDataPool.DailySignInfo.NowDayIndex && tempItem.ItemStatus == 2)
        {
            return;
        }

        // Status 3 skips the first-day and supply checks and goes straight to the VIP check.
        if (tempItem.ItemStatus == 3)
        {
            DealWithVipLimit(false);
            return;
        }

        // The selected day must pass IsFirstCanSupply(day, false) to take the same-day path. Any
        // other day goes down the before-days VIP path (true).
        if (GameManager.PlayerDataPool.DailySignInfo.IsFirstCanSupply(GameManager.PlayerDataPool.DailySignInfo.CurSelectedDayIndex,false))
        {
            bool flagGetMonthCardReward = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_DAYSIGN_CYCLEDAILY);

            if (flagGetMonthCardReward == true)
            {

                if (!GameManager.PlayerDataPool.DailySignInfo.GetCanSupply())
                {
                    Utils.CentreNotice("#{3052}", false);  //连续补领已达上限，不能再领取
                    return;
                }

                // SureToSupply repeats the GetCanSupply check and then calls
                // DealWithVipLimit(false).
                SureToSupply();
                return;
            }
            else
            {
                DealWithVipLimit(false);
             }

        }
        else
        {
            DealWithVipLimit(true);  
        }

        
    }

    private void DoPay()
    {
    }

    private void CancelPay()
    {
    }

    /// <summary>
    /// Decides from currentSelectedItem, not from a fresh lookup. In the false path a day below its
    /// VIP limit opens a box only for status 1 or 3; any other status does nothing.
    /// </summary>
    void DealWithVipLimit(bool isVipSupplyBeforeDays = false)
    {
        if (!isVipSupplyBeforeDays)
        {
            // A vipLimit of 0 or less sends the request without looking at the VIP level.
            if (currentSelectedItem.vipLimit > 0)
            {
                int vipLevel = GameManager.PlayerDataPool.GetVipLevel();

                if (vipLevel >= currentSelectedItem.vipLimit)  
                {
                    //请求领取物品
                    SendGetAwardMessage();
                }
                else if (currentSelectedItem.ItemStatus == 1)
                {
                    // This box has only OK, which sends the request anyway.
                    MessageBoxController.OpenOKBox( StrDictionary.GetClientDictionaryString("#{2925}"), string.Empty,
                                                    new MessageBoxController.OnOKClick(SendGetAwardMessage));
                }
                else if (currentSelectedItem.ItemStatus == 3)
                {
                    // Status 3 below the VIP limit opens an OK/Cancel box wired to DoPay and
                    // CancelPay, and no request is sent here.
                    MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{2926}"), string.Empty,
                                                      new MessageBoxController.OnOKClick(DoPay), new MessageBoxController.OnCancelClick(CancelPay));
                }

            }
            else
            {
                SendGetAwardMessage();
            }
        }
        else
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();

            // In the before-days path, a met VIP limit shows #{2923} and then sends. Otherwise the
            // OK/Cancel box opens.
            if (vipLevel >= currentSelectedItem.vipLimit)
            {
                Utils.CentreNotice("#{2923}", false);  //为可以领取的计入提示
                    SendGetAwardMessage();
            }
            else
            {
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{2926}"), string.Empty,
                                                      new MessageBoxController.OnOKClick(DoPay), new MessageBoxController.OnCancelClick(CancelPay));

            }

        }
    }



    /// <summary>
    /// Requests the day held in the pool's CurSelectedDayIndex, not m_currentSelectedIndex. The two
    /// are kept equal by ChangeChooseItem and TryMoveToNextDay.
    /// </summary>
    void SendGetAwardMessage()
    {
        int signCount = GameManager.PlayerDataPool.DailySignInfo.CurSelectedDayIndex;


        CG_ASK_GETREWARDFORSIGNIN_DAILY_PAK pak = new CG_ASK_GETREWARDFORSIGNIN_DAILY_PAK();

        pak.data.signInIndex = signCount;


        pak.SendPacket();

        // The flag is set after the packet is sent and stays set until GainRewardSucessfully or
        // DeltaSetWaitingFlag clears it.
        isNowWaitingforRewardResult = true;
    }

    public void GainRewardSucessfully()
    {
        // Selects the day after the claimed one. On the last day TryMoveToNextDay rejects the
        // index and the selection stays. The claimed cell's highlight is cleared by
        // dealWithCurrentItem, not here.
        TryMoveToNextDay(m_currentSelectedIndex + 1);
        RefreshTotalCounts();
        
        isNowWaitingforRewardResult = false;
        // Both red-dot updates are skipped when their controller has no instance.
        if (FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().UpdateFuLiRedDot();
        }

        if (FuLiRootController.Instance())
        {
            FuLiRootController.Instance().UpdateDailySignRedPoint();
        }
    }

    private void DeltaSetWaitingFlag()
    {
        isNowWaitingforRewardResult = false;
    }

    public void RefreshTotalCounts()
    {
        // Same counter logic as InitAllItems, without rebuilding the cells.
        int SignedCount = GameManager.PlayerDataPool.DailySignInfo.GetTotalSignedCountThisMounth();
        m_AllSignedCount.text = StrDictionary.GetClientDictionaryString("#{5624}", SignedCount);
        m_CanSupplyCount.text = StrDictionary.GetClientDictionaryString("#{5625}", GameManager.PlayerDataPool.DailySignInfo.GetCanSupplyCount());

        int NowSupplyCount = Games.GlobeDefine.VipHelper.Vip_AddSupplementSign();
        if (GameManager.PlayerDataPool.MonthCardInfo.CurActivityPoint >= MaxSupplyHuoyueValue)
        {
            ++NowSupplyCount;
        }
        NowSupplyCount -= PlayerCommonData.GetCommonData(COMMONDATA.CD_DAILYCYCLE_SUPPLY);
        if (NowSupplyCount < 0)
            NowSupplyCount = 0;
        Utils.SetSpriteNumber(NowSupplyCount, m_AllSupplyCounts);
       
        if (FunctionButtonController.Instance() != null)
        {

        }
    }

    public void dealWithCurrentItem()
     {
         CycleDailySignDataInfo.DailySignInItem item;
         // Reads the stored item, so the result depends on its status at call time. If the status
         // is already 2, no cell changes.
         DataSignInInfoList.TryGetValue(m_currentSelectedIndex, out item);


         if (item.ItemStatus == 2)
             return;

        int CurIndex = m_currentSelectedIndex - 1;

        // A selection outside the cell list logs an error and changes nothing.
        if (CurIndex < 0 || CurIndex >= m_AwardItem.Count)
        {
            LogModule.ErrorLog("out of index");
            return;
        }

         int vipLevel = GameManager.PlayerDataPool.GetVipLevel();

         // A VIP level that meets the day's limit marks the cell fully rewarded; otherwise it is
         // marked half-VIP rewarded. Both paths play the effect and drop the highlight.
         if (vipLevel >= item.vipLimit )
         {
             m_AwardItem[CurIndex].PlayEffect();
             m_AwardItem[CurIndex].SetSignInItemRewarded(true);
             m_AwardItem[CurIndex].SetSignInItemHalfVipRewarded(false);
             m_AwardItem[CurIndex].SetChooseState(false);

         }
         else
         {
             m_AwardItem[CurIndex].PlayEffect();
             m_AwardItem[CurIndex].SetSignInItemRewarded(false);
             m_AwardItem[CurIndex].SetSignInItemHalfVipRewarded(true);
             m_AwardItem[CurIndex].SetChooseState(false);

         }
    }

    /// <summary>
    /// Selects destIndex if it exists and stores it as the pool's selected day, but does not clear
    /// the old cell's highlight.
    /// </summary>
    public void TryMoveToNextDay(int destIndex)
    {
        // The check is bounded by cell count as well as by key, so m_AwardItem[destIndex - 1] is
        // always a valid index.
        if (destIndex < 1 || destIndex > m_AwardItem.Count)
            return;

        if (DataSignInInfoList.ContainsKey(destIndex))
        {
            CycleDailySignDataInfo.DailySignInItem item;
            DataSignInInfoList.TryGetValue(destIndex, out item);

           
            m_AwardItem[destIndex - 1].SetChooseState(true);
            currentSelectedItem = item;

            m_currentSelectedIndex = destIndex;
            // Writing back to the pool keeps SendGetAwardMessage and DealWithButtonStates reading
            // the same day as this screen.
            GameManager.PlayerDataPool.DailySignInfo.CurSelectedDayIndex = m_currentSelectedIndex;
            DealWithButtonStates();
        }
    }


    public void OnClickReadDetail()
    {   
        Utils.HelpTips(StrDictionary.GetClientDictionaryString("#{3652}"),StrDictionary.GetClientDictionaryString("#{3651}"));
    }

    public void OnClickCloseDetail()
    {
        m_RewardDescribe.SetActive(false);
    }

    public void ChangeChooseItem(int index)
    {
        // Selection is frozen while a claim request is outstanding, so the pool's selected day
        // cannot change before the reply.
        if (isNowWaitingforRewardResult)
            return;

        if (index < 1)
            return;

        // Bounds come from the pool's list count and the key check; the cell index is checked
        // again separately below.
        if (index > GameManager.PlayerDataPool.DailySignInfo.DaySignInfo.m_DaySignInfoList.Count)
            return;

        if (DataSignInInfoList.ContainsKey(index))
        {

            CycleDailySignDataInfo.DailySignInItem item;
            DataSignInInfoList.TryGetValue(index, out item);

            // Un-highlighting the old cell first leaves exactly one highlighted cell, unlike
            // TryMoveToNextDay.
            if (m_currentSelectedIndex >= 1 && m_currentSelectedIndex <= m_AwardItem.Count)
            {
                m_AwardItem[m_currentSelectedIndex - 1].SetChooseState(false);
            }

            if (index >= 1 && index <= m_AwardItem.Count)
            {
                m_AwardItem[index - 1].SetChooseState(true);
            }



            currentSelectedItem = item;

            m_currentSelectedIndex = index;

            GameManager.PlayerDataPool.DailySignInfo.CurSelectedDayIndex = m_currentSelectedIndex;
            DealWithButtonStates();
        }
    }

    public void ClearCurChooseState()
    {
        // Guards against 0, a day beyond the pool's list and a day beyond the built cells before
        // indexing.
        if (m_currentSelectedIndex >= 1 && m_currentSelectedIndex <= GameManager.PlayerDataPool.DailySignInfo.DaySignInfo.m_DaySignInfoList.Count && m_currentSelectedIndex<=m_AwardItem.Count)
        {
            m_AwardItem[m_currentSelectedIndex-1].SetChooseState(false);
        }
    }

}
