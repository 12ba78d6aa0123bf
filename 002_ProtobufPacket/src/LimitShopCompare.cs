/*
 * Holds one limited-shop entry as a value type and orders entries for display.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;

public struct LimitShopGoods
{
    public int m_GoodsIndex;
    public int m_ItemId;
    public int m_Stack;
    public CURRENCY_TYPE m_MoneyType;
    public int m_Price;
    public int m_Discount;
    public int m_PlayerRemain;
    public int m_ServerRemain;
    public int m_ShowSort;
    public long m_RemainTime;
    public int m_LimitType;

    public LimitShopGoods(int goodsindex, int itemid, int stack, int moneytype, int price, int discount, int playerremain, int serverremain, int showsort,long remaintime,int limittype)
    {
        m_GoodsIndex = goodsindex;
        m_ItemId = itemid;
        m_Stack = stack;
        // The money type arrives as an int and is cast to CURRENCY_TYPE without a range check.
        m_MoneyType = (CURRENCY_TYPE)moneytype;
        m_Price = price;
        m_Discount = discount;
        m_PlayerRemain = playerremain;
        m_ServerRemain = serverremain;
        m_ShowSort = showsort;
        m_RemainTime = remaintime;
        m_LimitType = limittype;
    }
}

public class LimitShopCompare : IComparer<LimitShopGoods>
{
    /// <summary>
    /// Orders by m_ShowSort ascending, with -1 placed after every other value. Equal sort values,
    /// including two -1 entries, fall back to ascending m_GoodsIndex. Sort values 2, -1 and 5 come
    /// out as 2, 5, -1.
    /// </summary>
    public int Compare(LimitShopGoods left, LimitShopGoods right)
    {
        if (left.m_ShowSort == right.m_ShowSort)
        {
            return left.m_GoodsIndex.CompareTo(right.m_GoodsIndex);
        }
        else
        {
            //show_sort是-1 排在后面
            if (left.m_ShowSort == -1)
            {
                return 1;
            }
            else if (right.m_ShowSort == -1)
            {
                return -1;
            }

            return left.m_ShowSort < right.m_ShowSort ? -1 : 1;
        }
    }
}
