using System;
using System.Collections.Generic;

/// <summary>
/// One goods of the recharge-score shop (GC_RECHARGESCORESHOP_SYNC): item, stack, price and the
/// discounted price, how many the player and the server may still buy, display order and seconds
/// left on sale.
/// </summary>
public class RechargeScoreShopGoods
{
    public int m_GoodsIndex;
    public int m_ItemId;
    public int m_Stack;
    public int m_Price;
    public int m_Discount;
    public int m_PlayerRemain;
    public int m_ServerRemain;
    public int m_ShowSort;
    public long m_RemainTime;

    public RechargeScoreShopGoods(int goodsIndex, int itemId, int stack, int price, int discount,
        int playerRemain, int serverRemain, int showSort, long remainTime)
    {
        m_GoodsIndex = goodsIndex;
        m_ItemId = itemId;
        m_Stack = stack;
        m_Price = price;
        m_Discount = discount;
        m_PlayerRemain = playerRemain;
        m_ServerRemain = serverRemain;
        m_ShowSort = showSort;
        m_RemainTime = remainTime;
    }

    /// <summary>
    /// What the goods cost now: the discounted price when there is a discount below the price.
    /// </summary>
    public int Cost
    {
        get
        {
            if (m_Discount > 0 && m_Discount < m_Price)
            {
                return m_Discount;
            }
            return m_Price;
        }
    }
}

/// <summary>
/// Display order of the recharge-score shop: ascending show order with -1 last, goods index for
/// ties.
/// </summary>
public class RechargeScoreShopCompare : IComparer<RechargeScoreShopGoods>
{
    public int Compare(RechargeScoreShopGoods left, RechargeScoreShopGoods right)
    {
        if (left.m_ShowSort == right.m_ShowSort)
        {
            return left.m_GoodsIndex.CompareTo(right.m_GoodsIndex);
        }
        if (left.m_ShowSort == -1)
        {
            return 1;
        }
        if (right.m_ShowSort == -1)
        {
            return -1;
        }
        return left.m_ShowSort.CompareTo(right.m_ShowSort);
    }
}
