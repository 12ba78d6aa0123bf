/*
 * Shows one stall entry under review in a list. Init fills the icon, name, count, price and state
 * label from a StallData.StallReviewGM, then starts UpdateTimeLabel once per second to show the
 * time left in the current review state as hours, minutes and seconds. The time left is the
 * configured duration for that state minus the seconds elapsed since StallTime on the server
 * clock. Clicking forwards the stored review to StallWindowReview, which can toggle the row's
 * selection through UpdateChoose and identify rows by GetStallGuid. OnDisable drops the review and
 * cancels the repeating update.
 */
using System;
using UnityEngine;

using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games.Table;


public class StallReviewItem: MonoBehaviour 
{
    public UISprite m_ItemIcon;
    public UISprite m_ItemQuality;

    public UILabel m_CountLabel;
    public UILabel m_ItemNameLabel;

    public UILabel m_MoneyLabel;
    public UILabel m_TimeLabel;
    public UILabel m_StateLabel;

    public GameObject m_NormalBG;
    public GameObject m_ChooseBG;

    /// <summary>
    /// Review shown by this row. It is null before Init and after OnDisable; then GetStallGuid
    /// returns UInt64.MaxValue and UpdateTimeLabel returns early.
    /// </summary>
    private StallData.StallReviewGM m_StallReview;
	
	void OnDisable()
	{
		m_StallReview = null;
		CancelInvoke("UpdateTimeLabel");
	}

    /// <summary>
    /// Returns without touching any widget for a null or invalid review, or for one whose sell item
    /// and sell fellow are both -1. An item ID other than -1 wins over the fellow ID. If the table
    /// lookup fails, m_StallReview is already set but the method returns before the timer starts.
    /// </summary>
    public void Init(StallData.StallReviewGM review)
    {
        if (review == null || !review.IsValid())
            return;

        if (review.SellItemId == -1 && review.SellFellowId == -1)
            return;

        m_StallReview = review;

        if (review.SellItemId != -1)
        {
            Tab_CommonItem pItem = TableManager.GetCommonItemByID(review.SellItemId, 0);
            if (pItem == null)
                return;

            // A temporary Item with only DataID set supplies the quality frame sprite name through
            // GetColorStr.
            Item kItem = new Item();
            kItem.DataID = review.SellItemId;

            Item.SetIcon(m_ItemIcon, pItem.Atlas, pItem.Icon);
            m_ItemNameLabel.text = pItem.Name;
            m_CountLabel.text = review.SellCount.ToString();
            m_ItemQuality.spriteName = kItem.GetColorStr();

        }
        else if (review.SellFellowId != -1)
        {

            Tab_FellowAttr pFellow = TableManager.GetFellowAttrByID(review.SellFellowId, 0);
            if (pFellow == null)
                return;

            Fellow.SetIcon(m_ItemIcon, pFellow.Atlas, pFellow.Icon);
            m_ItemNameLabel.text = pFellow.Name;
            // Fellows always show a count of 1 and no quality frame.
            m_CountLabel.text = "1";
            m_ItemQuality.spriteName = "";
        }

        m_MoneyLabel.text = review.ReviewMoney.ToString();

        // Review and ReviewDelay share one label. Any other state leaves the label unchanged.
        switch (review.StallState)
        {
            case StallData.StallReviewGM.StallReviewState.Review:
            case StallData.StallReviewGM.StallReviewState.ReviewDelay:
                m_StateLabel.text = StrDictionary.GetClientDictionaryString("#{6937}");
                break;
            case StallData.StallReviewGM.StallReviewState.ReviewFail:
                m_StateLabel.text = StrDictionary.GetClientDictionaryString("#{6938}");
                break;
            case StallData.StallReviewGM.StallReviewState.Appeal:
                m_StateLabel.text = StrDictionary.GetClientDictionaryString("#{6939}");
                break;
            case StallData.StallReviewGM.StallReviewState.AppealFail:
                m_StateLabel.text = StrDictionary.GetClientDictionaryString("#{6940}");
                break;
            default:
                break;
        }

        m_NormalBG.SetActive(true);
        m_ChooseBG.SetActive(false);

        m_StallReview = review;
        // The first call runs at once (delay 0) and then repeats every second until OnDisable
        // cancels it.
        InvokeRepeating("UpdateTimeLabel", 0, 1f);
    }

    void UpdateTimeLabel()
    {
        if (m_StallReview == null || !m_StallReview.IsValid())
            return;

        int StallTime = m_StallReview.StallTime;

        // A StallTime of -1 is skipped, and the label keeps its current text.
        if (StallTime == -1)
            return;

        // Seconds elapsed on the server clock since the stall's StallTime.
        int CurDuration = GameManager.ServerAnsiTime - StallTime;

        // Each state takes its duration from the game config. For an unlisted state LeaveTime
        // stays 0, so the next check returns.
        int LeaveTime = 0;
        switch (m_StallReview.StallState)
        {
            case StallData.StallReviewGM.StallReviewState.Review:
            case StallData.StallReviewGM.StallReviewState.ReviewDelay:
                LeaveTime = GlobeVar._GameConfig.m_StallReviewGMTime_Review - CurDuration;
                break;
            case StallData.StallReviewGM.StallReviewState.ReviewFail:
                LeaveTime = GlobeVar._GameConfig.m_StallReviewGMTime_ReviewFail - CurDuration;
                break;
            case StallData.StallReviewGM.StallReviewState.Appeal:
                LeaveTime = GlobeVar._GameConfig.m_StallReviewGMTime_Appeal - CurDuration;
                break;
            case StallData.StallReviewGM.StallReviewState.AppealFail:
                LeaveTime = GlobeVar._GameConfig.m_StallReviewGMTime_AppealFail - CurDuration;
                break;
            default:
                break;
        }

        // Once the time is used up, the label keeps its last text rather than showing zeros.
        if (LeaveTime <= 0)
            return;

        // Splits the seconds into zero-padded fields using the GlobeVar constants. If those are
        // 3600 and 60, LeaveTime 3725 gives 01, 02 and 05. Hours are not capped, so 100 hours
        // prints as 100.
        int hours = LeaveTime / GlobeVar.SECONDS_IN_1HOUR;
        string hourStr = hours < 10 ? "0" + hours.ToString() : hours.ToString();

        int minutes = (LeaveTime - hours * GlobeVar.SECONDS_IN_1HOUR) / GlobeVar.SECONDS_IN_1MINUTE;
        string minuteStr = minutes < 10 ? "0" + minutes.ToString() : minutes.ToString();

        int seconds = LeaveTime - hours * GlobeVar.SECONDS_IN_1HOUR - minutes * GlobeVar.SECONDS_IN_1MINUTE;
        string secondStr = seconds < 10 ? "0" + seconds.ToString() : seconds.ToString();

        // Each state has its own dictionary format, which takes hours, minutes and seconds in that
        // order.
        switch (m_StallReview.StallState)
        {
            case StallData.StallReviewGM.StallReviewState.Review:
            case StallData.StallReviewGM.StallReviewState.ReviewDelay:
                m_TimeLabel.text = StrDictionary.GetClientDictionaryString("#{6941}", hourStr, minuteStr, secondStr);
                break;
            case StallData.StallReviewGM.StallReviewState.ReviewFail:
                m_TimeLabel.text = StrDictionary.GetClientDictionaryString("#{6942}", hourStr, minuteStr, secondStr);
                break;
            case StallData.StallReviewGM.StallReviewState.Appeal:
                m_TimeLabel.text = StrDictionary.GetClientDictionaryString("#{6944}", hourStr, minuteStr, secondStr);
                break;
            case StallData.StallReviewGM.StallReviewState.AppealFail:
                m_TimeLabel.text = StrDictionary.GetClientDictionaryString("#{7174}", hourStr, minuteStr, secondStr);
                break;
            default:
                break;
        }
    }

    public void OnItemClick()
    {
        if (StallWindowReview.Instance() != null)
            StallWindowReview.Instance().HandleStallReviewItemClick(m_StallReview);
    }

    public void UpdateChoose(bool bChoose)
    {
        m_NormalBG.SetActive(!bChoose);
        m_ChooseBG.SetActive(bChoose);
    }

    /// <summary>
    /// UInt64.MaxValue stands for a row that holds no review.
    /// </summary>
    public UInt64 GetStallGuid()
    {
        return (m_StallReview == null) ? UInt64.MaxValue : m_StallReview.StallGuid;
    }
}
