using System;

/// <summary>
/// What is put on the stall: an item or a fellow (CG_STALL_SELL.selltype; the same numbers as
/// Games.GlobeDefine.STALL_TYPE).
/// </summary>
public enum StallSellType
{
    ST_ITEM = (int)Games.GlobeDefine.STALL_TYPE.E_STALL_ITEM,
    ST_FELLOW = (int)Games.GlobeDefine.STALL_TYPE.E_STALL_FELLOW,
}

/// <summary>
/// Size of one page of stall search results (StallData keeps one page).
/// </summary>
public enum StallViewResult
{
    STALLVIEW_RESULT_MAX_ITEM = 8,
}

/// <summary>
/// Stall view limits and the filter kinds of the StallFilter table (its ValueType column says
/// which search field a filter sets).
/// </summary>
public enum StallViewDefine
{
    STALLVIEW_FILTER_TREASURE = 1,      // 珍宝
    STALLVIEW_FILTER_QUALITY = 2,       // 品质
    STALLVIEW_FILTER_PROFESSION = 3,    // 职业
    STALLVIEW_FILTER_ITEMID = 4,        // 物品ID
    STALLVIEW_FILTER_ATTRIBUTE = 5,     // 属性
    STALLVIEW_FILTER_CLASS = 6,         // 类别
    STALLVIEW_FILTER_LEVEL = 7,         // 等级
    STALLVIEW_FILTER_COLOR = 8,         // 颜色
    STALLVIEW_FILTER_RANK = 9,          // 转生
    STALLVIEW_FILTER_STAR = 10,         // 星级

    STALLVIEW_FAVORITE_MAX_ITEM = 20,   // favourites a player keeps
    STALLVIEW_SELLLIST_MAX_ITEM = 8,    // goods one stall sells at once
}
