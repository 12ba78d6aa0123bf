/*
 * Fills one recharge product cell from the recharge table and picks the price layout and promotion
 * tips from the product type and the player's recharge bonus data. InitData first hides every
 * optional widget and cancels any running countdown, then turns on only the branch that applies.
 * For base-type products under a timed double bonus, a repeating call to UpdateActiveTimeLabel
 * refreshes the remaining time every ten seconds. Clicks are passed to the owning RechargeWindow
 * along with the cell's GameObject name.
 */
using System;
using Games.Table;
using UnityEngine;

public class RechargeItem : MonoBehaviour
{   
    /// <summary>
    /// 产品图片
    /// </summary>
    public UISprite sprGoodIcon;
    /// <summary>
    /// 任意充额度信息
    /// </summary>
    public GameObject objAnyNumPriceDetail;
    /// <summary>
    /// 普通价格信息显示
    /// </summary>
    public GameObject objNormalPriceDetail;
    /// <summary>
    /// 元宝图标
    /// </summary>
    public GameObject objYBIcon;
    /// <summary>
    /// 价格显示文本
    /// </summary>
    public UILabel labelPrice;
    
    /// <summary>
    /// 商品名称Label
    /// </summary>
    public UILabel labelGoodName;
    
    /// <summary>
    /// 活动时间提示Root
    /// </summary>
    public GameObject objActivityTip;
    /// <summary>
    /// 活动时间提示上文本
    /// </summary>
    public UILabel labelActivityTop;
    /// <summary>
    /// 活动时间提示下文本
    /// </summary>
    public UILabel labelActivityBottom;
    /// <summary>
    /// 活动时间提示背景
    /// </summary>
    public UISprite sprActivityBack;

    /// <summary>
    /// 充值赠送描述信息Root
    /// </summary>
    public GameObject objRechargeTipRoot;
    /// <summary>
    /// 充值赠送双倍信息Root
    /// </summary>
    public GameObject objRechargeDoubleTip;
    /// <summary>
    /// 充值赠送双倍信息文本
    /// </summary>
    public UILabel labelRechargeDoubleTip;

    /// <summary>
    /// 充值赠送普通信息Root
    /// </summary>
    public GameObject objRechargeNormalTip;
    /// <summary>
    /// 充值赠送普通信息文本
    /// </summary>
    public UILabel labelRechargeNormalTip;

    /// <summary>
    /// 父窗口
    /// </summary>
    private RechargeWindow m_rechargeWindow;
	
    /// <summary>
    /// 数据初始化
    /// </summary>
    /// <param name="goodID">商品ID</param>
    public void InitData(RechargeWindow rechargeWindow, int goodID)
    {
        m_rechargeWindow = rechargeWindow;

        Tab_Recharge tabData = TableManager.GetRechargeByID(goodID, 0);
        if (null == tabData)
            return;

        // The displayed price defaults to the table's overseas price string; the ANYNUM product
        // type shows the literal 1 instead.
        string disPlayPrice = tabData.OverseasPrice;

        if (tabData.ProductType == (int)Recharge.RechargeDefine.RechargeType.APPSTORE_PAY_ANYNUM)
        {
            disPlayPrice = 1.ToString();
        }

        labelPrice.text = StrDictionary.GetClientDictionaryString("#{5372}", disPlayPrice);

        LoginData.UrgfRechargeInfo urgf = new LoginData.UrgfRechargeInfo();
        // When price info is found for this product ID, it replaces the text set just above with
        // the currency flag followed by the price value.
        if (LoginData.GetUrgfRechargeInfoByProductID(tabData.ProductID, ref urgf))
        {
            labelPrice.text = urgf.strMoneyFlag + urgf.strPriceValue;
        }

        labelGoodName.text = tabData.ProductName;
        sprGoodIcon.spriteName = tabData.ProductIconName;

        // Every optional widget is hidden first so a reused cell keeps nothing from the product it
        // showed before.
        objAnyNumPriceDetail.SetActive(false);
        objNormalPriceDetail.SetActive(false);

        objRechargeDoubleTip.SetActive(false);
        objRechargeNormalTip.SetActive(false);

        objActivityTip.SetActive(false);
        objRechargeTipRoot.SetActive(false);

        // Stops a countdown started for an earlier product; without this, reinitializing the cell
        // would stack repeating calls.
        CancelInvoke("UpdateActiveTimeLabel");

        // Three cases follow: the ANYNUM type, the other non-base types such as PAYACT, and the
        // base type in the else branch.
        if (tabData.ProductType != (int)Recharge.RechargeDefine.RechargeType.APPSTORE_PAY)
        {
            objYBIcon.gameObject.SetActive(false);

            if (tabData.ProductType == (int)Recharge.RechargeDefine.RechargeType.APPSTORE_PAY_ANYNUM)
            {
                objAnyNumPriceDetail.SetActive(true);

                // The bonus tip appears only while the player still has a positive base any-amount
                // bonus value, and the tip text shows that value.
                if (GameManager.PlayerDataPool.Rechargedouble_Base_Anynum_LeftValue > 0)
                {
                    objActivityTip.SetActive(true);

                    sprActivityBack.spriteName = "22";
                    labelActivityTop.text = StrDictionary.GetDicByID(5584);
                    labelActivityBottom.text = string.Empty;

                    objRechargeTipRoot.SetActive(true);

                    objRechargeNormalTip.SetActive(true);
                    labelRechargeNormalTip.text = StrDictionary.GetClientDictionaryString("#{5541}", GameManager.PlayerDataPool.Rechargedouble_Base_Anynum_LeftValue);
                }
            }
            else
            {
                // The PAYACT double tip needs activity data and a main player whose level does not
                // exceed growUpFullLevel; the normal price detail is shown either way.
                if (tabData.ProductType == (int)Recharge.RechargeDefine.RechargeType.PAYACT && GameManager.PlayerDataPool.mPayActData != null
                    && null != ObjManager.MainPlayer && ObjManager.MainPlayer.Level <= GameManager.PlayerDataPool.mPayActData.growUpFullLevel)
                {
                    objActivityTip.SetActive(true);

                    objRechargeTipRoot.SetActive(true);

                    objRechargeDoubleTip.SetActive(true);
                    labelActivityTop.text = StrDictionary.GetDicByID(5827);
                    labelActivityBottom.text = StrDictionary.GetDicByID(5828);
                    labelRechargeDoubleTip.text = StrDictionary.GetDicByID(5805); 
                }

                objNormalPriceDetail.SetActive(true);
            }
        }
        else
        {
            objNormalPriceDetail.SetActive(true);

            // The timed activity bonus is checked first and wins over the normal double bonus for
            // the same price.
            if (RechargeData.GetActivityDoubleTimes(tabData.Price) > 0)
            {
                objActivityTip.SetActive(true);

                sprActivityBack.spriteName = "28";
                labelActivityTop.text = StrDictionary.GetDicByID(5585);
                labelActivityBottom.text = StrDictionary.GetClientDictionaryString("#{5534}", RechargeData.GetActivityDoubleTimes(tabData.Price));

                objRechargeTipRoot.SetActive(true);
                objRechargeNormalTip.SetActive(true);

                // Called once directly so the label is filled at once, then repeated every 10
                // seconds.
                UpdateActiveTimeLabel();
                InvokeRepeating("UpdateActiveTimeLabel", 0f, 10.0f);
            }
            else if (RechargeData.GetNormalDoubleTimes(tabData.Price) > 0)
            {
                objActivityTip.SetActive(true);

                sprActivityBack.spriteName = "22";
                labelActivityTop.text = StrDictionary.GetDicByID(5584);
                labelActivityBottom.text = StrDictionary.GetClientDictionaryString("#{5534}", RechargeData.GetNormalDoubleTimes(tabData.Price));

                objRechargeTipRoot.SetActive(true);
                objRechargeDoubleTip.SetActive(true);
                labelRechargeDoubleTip.text = tabData.ProductName;
            }
        }
    }
    /// <summary>
    /// Identifies the product to the window by this GameObject's name.
    /// </summary>
    public void OnItemClick()
    {
        if (null != m_rechargeWindow)
        {
            m_rechargeWindow.OnClickRechargeItem(gameObject.name);
        }
    }

    /// <summary>
    /// 更新活动时间的Label
    /// </summary>
    void UpdateActiveTimeLabel()
    {
        //当前时间
        DateTime now = Utils.GetServerDateTime();
        //活动结束时间
        DateTime end = now;
        // With no end value stored, end equals now and the countdown shows zeros. Otherwise the
        // value is shifted six decimal digits left and 235959 fills the low six, so a stored 7
        // becomes 7235959 before GetNumeralDateTime converts it.
        if (GameManager.PlayerDataPool.Rechargedouble_Activity_End > 0)
        {
            end = Utils.GetNumeralDateTime((long)GameManager.PlayerDataPool.Rechargedouble_Activity_End * 1000000L + 235959L);
        }

        TimeSpan timeSpan = end - now;
        int endDay = 0;
        int endHour = 0;
        int endMinute = 0;
        // A past end time leaves all three values at zero; otherwise only whole days, hours and
        // minutes are shown, so 1 day 2 hours 30 minutes 40 seconds reads as 1, 2, 30.
        if (timeSpan.TotalMinutes > 0)
        {   
            endDay = timeSpan.Days;
            endHour = timeSpan.Hours;
            endMinute = timeSpan.Minutes;            
        }
        labelRechargeNormalTip.text = StrDictionary.GetClientDictionaryString("#{5586}", endDay, endHour, endMinute);
    }
}
