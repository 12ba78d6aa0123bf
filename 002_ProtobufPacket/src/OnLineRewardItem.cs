/*
 * Drives one row of an online award list. InitItem records the row's ID, the current award ID,
 * whether it can be claimed and the award type, and sets the slot cursor to 0. AddItem then fills
 * the KnapsackItem slots one by one. AcitveItem picks the button or "got" mark from those values
 * and shows the row, and OnClickDraw sends the claim request through the shared award data.
 * CleanUp returns the row to an empty, hidden state.
 */
using Games.Item;
using Games.OnLineAward;
using System.Runtime.CompilerServices;
using UnityEngine;

public class OnLineRewardItem : MonoBehaviour
{
    public UIButton m_GetBtn;
    public GameObject m_Got;
    public UILabel m_GetLabel;
    public KnapsackItem[] m_item;
    /// <summary>
    /// Cursor into m_item for the next AddItem. At -1, set by CleanUp, AddItem does nothing until
    /// InitItem resets it to 0.
    /// </summary>
    private int m_nCurItemIndex = -1;
    private bool m_CurCanGet;
    private OnLineAwardType m_nAwardType;
    private int m_Id = -1;
    private int m_CurAwardId = -1;

    public void AcitveItem()
    {
        this.DealWithOnLineItem();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Does nothing once the cursor passes the last slot or reaches a null slot, so extra items
    /// beyond m_item.Length are dropped.
    /// </summary>
    public void AddItem(OnLineAwardData.ItemType nItemType, int nItemId, int nItemCount, int nItemRefineLv)
    {
        if ((this.m_item != null) && ((this.m_nCurItemIndex >= 0) && (this.m_nCurItemIndex < this.m_item.Length)) && (this.m_item[this.m_nCurItemIndex] != null))
        {
            // Bound yuanbao, gold and silver go to the money branch below. ITEM_YB and ITEM_EXP
            // reach neither initializer, though the slot is still shown and the cursor still
            // advances.
            if (((nItemType != OnLineAwardData.ItemType.ITEM_BINYB) && (nItemType != OnLineAwardData.ItemType.ITEM_GOLD)) && (nItemType != OnLineAwardData.ItemType.ITEM_SILVER))
            {
                if (nItemType == OnLineAwardData.ItemType.ITEM_ITEM)
                {
                    Item item = new Item();
                    item.DataID = nItemId;
                    item.Bind = true;
                    // The refine level is applied only when it is positive and the item reports
                    // that it can be refined.
                    if ((nItemRefineLv > 0) && item.CanRefine())
                    {
                        item.RefineLevel = nItemRefineLv;
                    }
                    this.m_item[this.m_nCurItemIndex].Init_Item(item, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips), true, nItemCount.ToString(), false, false, false);
                }
            }
            else
            {
                // The enum value itself is passed as the money type. Example: ITEM_GOLD passes 1.
                this.m_item[this.m_nCurItemIndex].Init_Money((int) nItemType, nItemCount, new KnapsackItem.ClickMoney(KnapsackItem.ClickOpenMoneyInfoTips));
            }
            this.m_item[this.m_nCurItemIndex].gameObject.SetActive(true);
            this.m_nCurItemIndex++;
        }
    }

    public void CleanUp()
    {
        this.m_Id = -1;
        this.m_CurAwardId = -1;
        this.m_nAwardType = OnLineAwardType.AWARD_NONE;
        this.m_CurCanGet = false;
        this.m_nCurItemIndex = -1;
        // Every non-null slot is emptied and hidden, so a reused row shows no stale rewards.
        for (int i = 0; i < this.m_item.Length; i++)
        {
            if (this.m_item[i] != null)
            {
                this.m_item[i].Init_Empty(null);
                this.m_item[i].gameObject.SetActive(false);
            }
        }
        if (this.m_Got)
        {
            this.m_Got.SetActive(false);
        }
        if (this.m_GetBtn)
        {
            this.m_GetBtn.gameObject.SetActive(false);
        }
        if (this.m_GetLabel)
        {
            this.m_GetLabel.text = StrDictionary.GetDicByID(0xbc5);
        }
    }

    /// <summary>
    /// Only rows with an ID in the range 0 to 6 and a current award ID in the range 0 to 7 are
    /// updated; otherwise the state left by CleanUp stays. Example: with current award 3, rows 0 to
    /// 2 show "got", row 3 shows an active button if claimable, and rows 4 to 6 show a grayed
    /// button. A current award of 7 marks all seven rows as got.
    /// </summary>
    private void DealWithOnLineItem()
    {
        if ((this.m_Id >= 0) && (this.m_Id < 7))
        {
            if ((this.m_CurAwardId >= 0) && (this.m_CurAwardId <= 7))
            {
                if (this.m_Id < this.m_CurAwardId)
                {
                    this.EnableGetBtn(false);
                    this.EnableGot(true);
                }
                else
                {
                    this.EnableGetBtn(true);
                    this.UpdateBtnLabel();
                    this.EnableGot(false);
                }
            }
        }
    }

    private void EnableGetBtn(bool isShow)
    {
        if (this.m_GetBtn != null)
        {
            this.m_GetBtn.gameObject.SetActive(isShow);
            if (isShow)
            {
                // Only the row matching the current award and flagged claimable gets a working
                // button; every other shown button is disabled and grayed.
                bool flag = (this.m_Id == this.m_CurAwardId) && this.m_CurCanGet;
                this.m_GetBtn.enabled = flag;
                Utils.FadeToGray(!flag, this.m_GetBtn.gameObject);
            }
        }
    }

    public void EnableGot(bool isShow)
    {
        if (this.m_Got)
        {
            this.m_Got.SetActive(isShow);
        }
    }

    public void InitItem(int nId, int nCurAwardID, bool bCurCanGet, OnLineAwardType nAwardType)
    {
        this.m_nCurItemIndex = 0;
        this.m_Id = nId;
        this.m_CurAwardId = nCurAwardID;
        this.m_CurCanGet = bCurCanGet;
        this.m_nAwardType = nAwardType;
    }

    /// <summary>
    /// Repeats the EnableGetBtn condition so only the current claimable row sends a request.
    /// </summary>
    public void OnClickDraw()
    {
        if ((this.m_Id == this.m_CurAwardId) && this.m_CurCanGet)
        {
            GameManager.PlayerDataPool.OnLineAwardData.SendAwardPacket(this.m_nAwardType);
        }
    }

    /// <summary>
    /// The label shown on the claimable row is the same text that CleanUp sets; every other row
    /// gets the alternative text.
    /// </summary>
    private void UpdateBtnLabel()
    {
        if (this.m_GetLabel != null)
        {
            string dicByID = StrDictionary.GetDicByID(0x1060);
            if ((this.m_Id == this.m_CurAwardId) && this.m_CurCanGet)
            {
                dicByID = StrDictionary.GetDicByID(0xbc5);
            }
            this.m_GetLabel.text = dicByID;
        }
    }
}
