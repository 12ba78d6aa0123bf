using System;
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// One item cell of the knapsack-style windows: shows an item (icon, quality frame, count, bind,
/// lock and disabled marks), an amount of money or experience, an empty cell or a locked cell, and
/// hands clicks and presses to the delegate the window gave it.
/// </summary>
public class KnapsackItem : MonoBehaviour
{
    public delegate void Click(Games.Item.Item item);
    public delegate void ClickMoney(int moneyType, int moneyCount);
    public delegate void PressFuc(Games.Item.Item item);

    public UISprite m_Icon;
    public UISprite m_Quality;
    public UILabel m_Count;
    public UISprite m_Disable;
    public UISprite m_Lock;
    public UISprite m_Selected;
    public UISprite m_Bind;
    public UISprite m_New;
    public UISprite m_Up;
    public UISprite m_TuiJian;

    private enum CellType
    {
        EMPTY,
        ITEM,
        MONEY,
        EXP,
        LOCK,
    }

    private CellType m_CellType = CellType.EMPTY;
    private Games.Item.Item m_Item = null;
    private int m_MoneyType = -1;
    private int m_MoneyCount = 0;
    private Click m_ClickFun = null;
    private ClickMoney m_ClickMoneyFun = null;
    private PressFuc m_PressFun = null;

    /// <summary>
    /// Guid of the item shown, ulong.MaxValue for any other cell.
    /// </summary>
    public ulong Guid()
    {
        return (m_Item != null && m_CellType == CellType.ITEM) ? m_Item.Guid : ulong.MaxValue;
    }

    public Games.Item.Item GetGameItem()
    {
        return m_Item;
    }

    public int GetDataId()
    {
        return (m_Item != null) ? m_Item.DataID : -1;
    }

    private static void Show(Component widget, bool show)
    {
        if (widget != null)
        {
            widget.gameObject.SetActive(show);
        }
    }

    private void HideMarks()
    {
        Show(m_Disable, false);
        Show(m_Lock, false);
        Show(m_Selected, false);
        Show(m_Bind, false);
        Show(m_New, false);
        Show(m_Up, false);
        Show(m_TuiJian, false);
    }

    /// <summary>
    /// Shows item. bShowNum shows strNum (the stack count when strNum is empty and the stack is
    /// above one); bNew and bUp show the new and better marks; bDisable greys the cell.
    /// </summary>
    public void Init_Item(Games.Item.Item item, Click click = null, bool bShowNum = false, string strNum = "",
        bool bNew = false, bool bUp = false, bool bDisable = false)
    {
        if (item == null || !item.IsValid())
        {
            Init_Empty(click);
            return;
        }
        m_CellType = CellType.ITEM;
        m_Item = item;
        m_ClickFun = click;
        m_ClickMoneyFun = null;
        HideMarks();
        if (m_Icon != null)
        {
            Show(m_Icon, true);
            item.SetIcon(m_Icon);
        }
        if (m_Quality != null)
        {
            Show(m_Quality, true);
            m_Quality.spriteName = item.GetColorStr();
        }
        if (m_Count != null)
        {
            string text = strNum;
            if (string.IsNullOrEmpty(text) && item.StackCount > 1)
            {
                text = item.StackCount.ToString();
            }
            bool show = bShowNum && !string.IsNullOrEmpty(text);
            m_Count.text = show ? text : string.Empty;
            Show(m_Count, show);
        }
        Show(m_New, bNew);
        Show(m_Up, bUp);
        Show(m_Disable, bDisable);
    }

    /// <summary>
    /// An empty cell; its click hands a null item to the delegate.
    /// </summary>
    public void Init_Empty(Click click = null)
    {
        m_CellType = CellType.EMPTY;
        m_Item = null;
        m_ClickFun = click;
        m_ClickMoneyFun = null;
        m_PressFun = null;
        HideMarks();
        Show(m_Icon, false);
        Show(m_Quality, false);
        if (m_Count != null)
        {
            m_Count.text = string.Empty;
        }
        Show(m_Count, false);
    }

    /// <summary>
    /// A locked cell (beyond the unlocked pack size); clicking it calls click with a null item.
    /// </summary>
    public void Init_Lock(Click click = null)
    {
        Init_Empty(click);
        m_CellType = CellType.LOCK;
        Show(m_Lock, true);
    }

    /// <summary>
    /// An amount of money of the given currency type (0 silver, 1 gold, 2 yuanbao, 3 bound
    /// yuanbao), with its count.
    /// </summary>
    public void Init_Money(int moneyType, int moneyCount, ClickMoney click = null)
    {
        Init_Empty(null);
        m_CellType = CellType.MONEY;
        m_MoneyType = moneyType;
        m_MoneyCount = moneyCount;
        m_ClickMoneyFun = click;
        if (m_Icon != null)
        {
            Show(m_Icon, true);
            m_Icon.spriteName = GetMoneyIcon(moneyType);
        }
        if (m_Quality != null)
        {
            Show(m_Quality, true);
            m_Quality.spriteName = ItemColorStr.GetColorSprite(1);
        }
        if (m_Count != null)
        {
            m_Count.text = moneyCount.ToString();
            Show(m_Count, true);
        }
    }

    public void Init_Money(Games.GlobeDefine.CURRENCY_TYPE moneyType, int moneyCount, ClickMoney click = null)
    {
        Init_Money((int)moneyType, moneyCount, click);
    }

    /// <summary>
    /// An amount of experience.
    /// </summary>
    public void Init_Exp(long exp)
    {
        Init_Empty(null);
        m_CellType = CellType.EXP;
        m_MoneyCount = (int)exp;
        if (m_Icon != null)
        {
            Show(m_Icon, true);
            m_Icon.spriteName = "jingyan";
        }
        if (m_Quality != null)
        {
            Show(m_Quality, true);
            m_Quality.spriteName = ItemColorStr.GetColorSprite(1);
        }
        if (m_Count != null)
        {
            m_Count.text = exp.ToString();
            Show(m_Count, true);
        }
    }

    public static string GetMoneyIcon(int moneyType)
    {
        switch (moneyType)
        {
            case 0: return "yinbi";
            case 1: return "jinbi";
            case 2: return "yuanbao";
            case 3: return "bangyuanbao";
        }
        return string.Empty;
    }

    public void SelectItem(bool bSelect)
    {
        Show(m_Selected, bSelect);
    }

    public void SetBinded(bool bBind)
    {
        Show(m_Bind, bBind);
    }

    public void SetTuiJian(bool bTuiJian)
    {
        Show(m_TuiJian, bTuiJian);
    }

    public void SetPressFuc(PressFuc press)
    {
        m_PressFun = press;
    }

    /// <summary>
    /// The cell's click: items and empty or locked cells go to the item delegate, money to the
    /// money delegate.
    /// </summary>
    public void OnItemClick()
    {
        if (m_CellType == CellType.MONEY)
        {
            if (m_ClickMoneyFun != null)
            {
                m_ClickMoneyFun(m_MoneyType, m_MoneyCount);
            }
            return;
        }
        if (m_CellType == CellType.EXP)
        {
            return;
        }
        if (m_ClickFun != null)
        {
            m_ClickFun(m_Item);
        }
    }

    void OnClick()
    {
        OnItemClick();
    }

    void OnPress(bool isPressed)
    {
        if (isPressed && m_PressFun != null && m_CellType == CellType.ITEM)
        {
            m_PressFun(m_Item);
        }
    }

    /// <summary>
    /// Opens the equipment tips for equipment and the item tips for the rest.
    /// </summary>
    public static void ClickOpenInfoTips(Games.Item.Item item)
    {
        if (item == null || !item.IsValid())
        {
            return;
        }
        if (item.IsEquipMent())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info);
        }
        else
        {
            ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
        }
    }

    public static void ClickOpenMoneyInfoTips(int moneyType, int moneyCount)
    {
        MoneyTipsController.ShowMoneyTooltip(moneyType, moneyCount);
    }
}
