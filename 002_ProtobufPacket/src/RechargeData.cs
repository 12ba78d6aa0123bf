using System;
using UnityEngine;
using Games.Table;

/// <summary>
/// What the recharge page needs besides the platform's billing: how many double-value recharges
/// are left at a price (the base ones and those of a running double activity, as
/// GC_SYNC_RECHARGEDOUBLE set them on PlayerData), the once-a-day red dot of the recharge tab, and
/// the order text handed to PlatformHelper.MakePay.
/// </summary>
public static class RechargeData
{
    const string TIP_DAY_KEY = "RechargeTipDay";

    public static void SetAlreadyTipToday()
    {
        PlayerPrefs.SetInt(TIP_DAY_KEY, Utils.DateToNumeralDay(DateTime.Now));
        PlayerPrefs.Save();
    }

    /// <summary>
    /// The red dot shows once a day while some double recharge is left.
    /// </summary>
    public static bool IsNeedShowRechargeTipToday()
    {
        if (PlayerPrefs.GetInt(TIP_DAY_KEY, 0) == Utils.DateToNumeralDay(DateTime.Now))
        {
            return false;
        }
        int[] prices = { 1, 6, 30, 50, 98, 198, 328, 648 };
        for (int i = 0; i < prices.Length; i++)
        {
            if (GetNormalDoubleTimes(prices[i]) > 0 || GetActivityDoubleTimes(prices[i]) > 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Double recharges left at the price while the base double offer is open; 0 otherwise.
    /// </summary>
    public static int GetNormalDoubleTimes(int price)
    {
        PlayerData pool = GameManager.PlayerDataPool;
        if (pool == null || !pool.IsOpenRechargeDouble)
        {
            return 0;
        }
        switch (price)
        {
            case 1: return pool.Rechargedouble_Base_Yuan1_LeftTime;
            case 6: return pool.Rechargedouble_Base_Yuan6_LeftTime;
            case 30: return pool.Rechargedouble_Base_Yuan30_LeftTime;
            case 50: return pool.Rechargedouble_Base_Yuan50_LeftTime;
            case 98: return pool.Rechargedouble_Base_Yuan98_LeftTime;
            case 198: return pool.Rechargedouble_Base_Yuan198_LeftTime;
            case 328: return pool.Rechargedouble_Base_Yuan328_LeftTime;
            case 648: return pool.Rechargedouble_Base_Yuan648_LeftTime;
        }
        return 0;
    }

    /// <summary>
    /// Double recharges left at the price in the double activity, while the server time is
    /// within the activity; 0 otherwise.
    /// </summary>
    public static int GetActivityDoubleTimes(int price)
    {
        PlayerData pool = GameManager.PlayerDataPool;
        if (pool == null || !pool.IsInRechargedoubleActivity)
        {
            return 0;
        }
        int now = GameManager.ServerAnsiTime;
        if (now < pool.Rechargedouble_Activity_Begin || now > pool.Rechargedouble_Activity_End)
        {
            return 0;
        }
        switch (price)
        {
            case 1: return pool.Rechargedouble_Activity_Yuan1_LeftTime;
            case 6: return pool.Rechargedouble_Activity_Yuan6_LeftTime;
            case 30: return pool.Rechargedouble_Activity_Yuan30_LeftTime;
            case 50: return pool.Rechargedouble_Activity_Yuan50_LeftTime;
            case 98: return pool.Rechargedouble_Activity_Yuan98_LeftTime;
            case 198: return pool.Rechargedouble_Activity_Yuan198_LeftTime;
            case 328: return pool.Rechargedouble_Activity_Yuan328_LeftTime;
            case 648: return pool.Rechargedouble_Activity_Yuan648_LeftTime;
        }
        return 0;
    }

    /// <summary>
    /// Order text of a recharge row: row id, store product id, price (the row's own unless an
    /// any-amount price is given) and the buying role. Empty for an unknown row or no price.
    /// </summary>
    public static string CreateOrder(int rechargeID, int price)
    {
        Tab_Recharge line = TableManager.GetRechargeByID(rechargeID, 0);
        if (line == null)
        {
            return string.Empty;
        }
        int realPrice = price > 0 ? price : line.Price;
        if (realPrice <= 0)
        {
            return string.Empty;
        }
        return string.Format("{0}|{1}|{2}|{3}", line.Id, line.ProductID, realPrice, PlayerPreferenceData.LastRoleGUID);
    }

    /// <summary>
    /// Order text of a recharge started on a PC client: the order id and signature the PC side
    /// gave are added to the row's order text.
    /// </summary>
    public static string CreateOrder(int rechargeID, string orderID, string signInfo, int price)
    {
        string order = CreateOrder(rechargeID, price);
        if (string.IsNullOrEmpty(order) || string.IsNullOrEmpty(orderID))
        {
            return string.Empty;
        }
        return string.Format("{0}|{1}|{2}", order, orderID, signInfo);
    }
}
