/*
 * Renders one stall listing row in the market grids and keeps it current. Init clears the row
 * through CleanUp, fills the name, icon, count, quality and per-unit price from either an item
 * record or a fellow record, then schedules UpdateTimer once a second. UpdateTimer counts down the
 * record's remaining show time in place and refreshes the clock label, the favorite marker and the
 * sell point on each tick. OnClickItem opens the matching tooltip, and OnOtherClick reports the
 * row to whichever stall windows are open. OnPressItem swaps the normal and pressed backgrounds
 * that the windows use for highlighting.
 */
using Games.Item;
using Games.Table;
using UnityEngine;

public class StallSellOtherItem : MonoBehaviour
{
    public GameObject m_SpecialImage;
    public UILabel m_SpecialName;
    public UILabel m_ItemName;
    public UISprite m_ItemIcon;
    public UISprite m_ItemQuality;
    public UILabel m_ItemCount;
    public UILabel m_ItemPrice;
    public GameObject m_FavoriteImage;
    public UILabel m_ItemDate;
    public GameObject m_ObjDate;
    public UILabel m_SellPointText;
    public GameObject m_NormalImage;
    public GameObject m_PressedImage;

    /// <summary>
    /// Record currently shown. UpdateTimer decrements its m_LeftShowTime directly, so every holder
    /// of the same record sees the countdown, and changes to its m_SellPoint show on the next tick.
    /// </summary>
    public StallData.UserStallData m_Data;
    public GameObject m_FavoriteObj;

    /// <summary>
    /// Returns the row to a blank state before reuse. Hiding the count, special and favorite
    /// markers and calling OnPressItem(false) keeps a recycled row from showing values or a
    /// highlight left over from its previous record.
    /// </summary>
    void CleanUp()
    {
        m_SpecialImage.SetActive(false);
        m_FavoriteImage.SetActive(false);
        m_ItemCount.gameObject.SetActive(false);
        m_ItemName.text = string.Empty;
        m_ItemCount.text = string.Empty;
        m_ItemPrice.text = string.Empty;
        m_ItemDate.text = string.Empty;
        m_ItemIcon.spriteName = string.Empty;
        m_ItemQuality.spriteName = string.Empty;
        m_Data = null;

        this.m_SpecialName.text = string.Empty;

        OnPressItem(false);

        if (this.m_FavoriteObj != null)
        {
            this.m_FavoriteObj.SetActive(false);
        }
    }

    void UpdateTimer()
    {
        if (m_Data != null)
        {
            // The value is read before the decrement, so the label shows the time as it stood at
            // the start of this tick. Once the time reaches zero the date object is hidden.
            ulong leftShowTime = m_Data.m_LeftShowTime;
            if (leftShowTime > 0)
            {
                m_ObjDate.SetActive(true);
                m_Data.m_LeftShowTime--;

                // Splits the seconds into hours, minutes and seconds. For 3725: 3725 / 3600 = 1,
                // (3725 - 3600) / 60 = 2 and 3725 - 3600 - 120 = 5, shown as 01:02:05.
                ulong nHour = leftShowTime / 3600;
                ulong nMin = (leftShowTime - 3600 * nHour) / 60;
                ulong nSecond = leftShowTime - nHour * 3600 - 60 * nMin;
                m_ItemDate.text = string.Format("{0:D2}:{1:D2}:{2:D2}", nHour, nMin, nSecond);
            }
            else
            {
                m_ObjDate.SetActive(false);
            }

            // The favorite marker is rechecked on every tick, so a favorite added or removed
            // elsewhere shows within a second.
            m_FavoriteImage.SetActive
            (
                StallData.UserFavoriteData.HaveIt(m_Data.m_StallGuid)
            );

            m_SellPointText.text = m_Data.m_SellPoint.ToString();
        }
    }

    public void Init(StallData.UserStallData data, bool bShowFavorite = true)
    {
        CleanUp();
        m_Data = data;
        if (this.m_FavoriteObj != null)
        {
            this.m_FavoriteObj.SetActive(bShowFavorite);
        }

        // Divisor for the per-unit price. It stays 1 for fellows and for items whose table row is
        // missing, so those rows show the full price.
        int multiply = 1;
        if (data.m_StallType == 0)
        {
            Tab_CommonItem itemData = TableManager.GetCommonItemByID(data.m_Item.DataID, 0);
            if (itemData != null)
            {
                Item.SetIcon(m_ItemIcon, itemData.Atlas, itemData.Icon);
                m_ItemName.text = itemData.Name;
                SetCount(data.m_Item.StackCount);
                m_ItemQuality.spriteName = data.m_Item.GetColorStr();
                multiply = data.m_Item.StackCount;
            }
        }
        else if (data.m_StallType == 1)
        {
            Tab_FellowAttr tabFellow = Games.Table.TableManager.GetFellowAttrByID(data.m_Fellow.DataId, 0);
            if (tabFellow != null)
            {
                m_ItemName.text = tabFellow.Name;
                Fellow.SetIcon(m_ItemIcon, tabFellow.Atlas, tabFellow.Icon);
                SetCount(1);
                m_ItemQuality.spriteName = string.Empty;
            }
        }
        // Guards against a zero stack count. For example, a price of 1000 for a stack of 5 shows
        // 200, while a count of 0 leaves the price label blank from CleanUp.
        if (multiply > 0)
        {
            m_ItemPrice.text = (data.m_Price / multiply).ToString();
        }

        // Any m_nValueLevel above 0 shows the special badge. Only levels 1 and 2 set a name, so
        // any other positive level shows the badge with an empty name.
        this.m_SpecialImage.SetActive(data.m_nValueLevel > 0);
        if (data.m_nValueLevel == 1)
        {
            this.m_SpecialName.text = StrDictionary.GetDicByID(6363);
        }
        else if (data.m_nValueLevel == 2)
        {
            this.m_SpecialName.text = StrDictionary.GetDicByID(3643);
        }

        // Cancelling first keeps repeated Init calls on the same row from stacking several timers,
        // which would tick the countdown down more than once per second.
        CancelInvoke("UpdateTimer");
        InvokeRepeating("UpdateTimer", 0.0f, 1.0f);
    }

    /// <summary>
    /// The count label appears only for stacks above 1, so single items and fellows show no count.
    /// </summary>
    void SetCount(int nValue)
    {
        if (nValue > 1)
        {
            m_ItemCount.text = nValue.ToString();
            m_ItemCount.gameObject.SetActive(true);
        }
        else
        {
            m_ItemCount.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Equipment gets the stall equipment tooltip and other items get the generic info tooltip.
    /// Records that are null or fail IsValid open nothing.
    /// </summary>
    public void OnClickItem()
    {
        if (m_Data.m_StallType == 0)
        {
            Item item = m_Data.m_Item;
            if (item != null && item.IsValid())
            {
                if (item.IsEquipMent())
                {
                    EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.StallInfo);
                }
                else
                {
                    ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
                }
            }
        }
        else if (m_Data.m_StallType == 1)
        {
            Fellow fellow = m_Data.m_Fellow;
            if (fellow != null && fellow.IsValid())
            {
                PetTipsController.ShowFellowTips(fellow, PetTipsController.ShowType.Normal);
            }
        }
    }

    /// <summary>
    /// The sell window takes the selection only while no price panel is open. When the search panel
    /// is present it takes precedence; otherwise the buy and public windows are each notified if
    /// open.
    /// </summary>
    public void OnOtherClick()
    {
        if (StallWindowSell.Instance() != null && StallPricePanel.Instance() == null)
        {
            StallWindowSell.Instance().OnSelectContentItem(m_Data);
        }
        if (StallSearchPanel.Instance() != null)
        {
            StallSearchPanel.Instance().OnSelectShowItem(this);
        }
        else
        {
            if (StallWindowBuy.Instance() != null)
            {
                StallWindowBuy.Instance().OnSelectShowItem(this);
            }
            if (StallWindowPublic.Instance() != null)
            {
                StallWindowPublic.Instance().OnSelectShowItem(this);
            }
        }
    }

    public void OnPressItem(bool bPress)
    {
        m_NormalImage.SetActive(!bPress);
        m_PressedImage.SetActive(bPress);
    }
}
