/*
 * Decides which action buttons an equipment tooltip shows, and turns each button click into a
 * server packet, a confirmation dialog or a hand-off to another window. EquipTipsController passes
 * the item and a ShowType to Init. Init stores the item, hides every button, enables only those
 * allowed for that view, item and player level, and then asks the grid to lay out the visible
 * ones. The click handlers all act on that stored item, and most of them check again that it is
 * still valid. Most finish by closing the tooltip through the controller's singleton.
 */
using System;
using UnityEngine;

using Games.GlobeDefine;
using Games.Item;
using Games.Table;


public class EquipTipsButton : MonoBehaviour
{
    public UIGrid m_ButtonGrid;
    public UIButton m_EquipButton;
    public UIButton m_UnEquipButton;
    public UIButton m_ThrowButton;
    public UIButton m_SaleButton;
    public UIButton m_RefineButton;
    public UIButton m_TakeStorageButton;
    public UIButton m_PutStorageButton;
    public UIButton m_PerfusionButton;
    public UIButton m_InheritButton;

    public UIButton m_TakeQianKunDaiBtn;
    public UIButton m_PutQianKunDaiBtn;

    public UIButton m_StallButton;

	public UIButton m_LinkButton;

    public UIButton m_PutGemButton;
    public UIButton m_ActiveTalisman;    // 激活法宝
    

    /// <summary>
    /// Item shown by the current tooltip and read by every click handler. Only Init assigns it, so
    /// Init must run before any button is clicked.
    /// </summary>
    private Item m_Item;
    /// <summary>
    /// Hiding first matters because several branches of ShowTypeButton only ever turn a button on:
    /// the equip button when no table row exists, the talisman button and the gem button. Without
    /// the reset, those buttons would keep the state left by the previous item.
    /// </summary>
    public void Init(Item item, EquipTipsController.ShowType showType)
    {
        m_Item = item;
        HideAllButton();
        ShowTypeButton(item, showType);
    }

    public void HideAllButton()
    {
        m_EquipButton.gameObject.SetActive(false);
        m_UnEquipButton.gameObject.SetActive(false);
        m_ThrowButton.gameObject.SetActive(false);
        m_SaleButton.gameObject.SetActive(false);
        m_RefineButton.gameObject.SetActive(false);
        m_TakeStorageButton.gameObject.SetActive(false);
        m_PutStorageButton.gameObject.SetActive(false);
        m_PerfusionButton.gameObject.SetActive(false);
        m_InheritButton.gameObject.SetActive(false);
        m_TakeQianKunDaiBtn.gameObject.SetActive(false);
        m_PutQianKunDaiBtn.gameObject.SetActive(false);
        m_StallButton.gameObject.SetActive(false);
		m_LinkButton.gameObject.SetActive(false);
        m_PutGemButton.gameObject.SetActive(false);
        m_ActiveTalisman.gameObject.SetActive(false);
    }

    public void ShowTypeButton(Item item, EquipTipsController.ShowType showType)
    {
        // An absent or invalid item leaves every button hidden, but the grid below is still
        // repositioned.
        if(item != null && item.IsValid() == true)
        {
            if(showType == EquipTipsController.ShowType.UnEquiped)
            {
                // The equip button follows the equip-attribute row. It is shown when IsOpenEquip
                // is zero or more and hidden when it is negative. When no row exists for this
                // DataID, it stays hidden from HideAllButton.
                Tab_EquipAttr tab = TableManager.GetEquipAttrByID(item.DataID,0);
                if(tab!=null)
                {
                    if (tab.IsOpenEquip >=0)
                    {
                        m_EquipButton.gameObject.SetActive(true);
                    }else
                    {
                        m_EquipButton.gameObject.SetActive(false);
                    }
                }

                m_ThrowButton.gameObject.SetActive(item.CanThrow());
                m_SaleButton.gameObject.SetActive(item.CanSell());

                // Refine, perfusion and inherit each need their config switch and a minimum player
                // level of 7, 10 and 15; all three then follow item.CanRefine(). Example: a level
                // 12 player with every switch on sees refine and perfusion for a refinable item,
                // but not inherit. With no main player all three stay hidden.
                if(ObjManager.MainPlayer != null)
                {
                    if (GlobeVar._GameConfig.m_bOpenRefine && ObjManager.MainPlayer.Level >= 7)
                        m_RefineButton.gameObject.SetActive(item.CanRefine());
                    else
                        m_RefineButton.gameObject.SetActive(false);

                    if (GlobeVar._GameConfig.m_bOpenPerfusion && ObjManager.MainPlayer.Level >= 10)
                        m_PerfusionButton.gameObject.SetActive(item.CanRefine());
                    else
                        m_PerfusionButton.gameObject.SetActive(false);

                    if (GlobeVar._GameConfig.m_bOpenInherit && ObjManager.MainPlayer.Level >= 15)
                        m_InheritButton.gameObject.SetActive(item.CanRefine());
                    else
                        m_InheritButton.gameObject.SetActive(false);
                }

                // The stall button shows for any stall id of zero or more, so a negative id hides
                // it.
                m_StallButton.gameObject.SetActive( item.GetStallID() >= 0 );
                m_LinkButton.gameObject.SetActive(true);

                // The activation button appears only when all of these hold: the item is a
                // talisman, the equip pack holds a valid item at index 9, the magic-weapon row has
                // IsTalismanCanBeTrained of zero or more, and the collection status for this
                // DataID is false.
                if (item.IsTalisman())
                {
                    // 激活法宝
                    Item equipTalisman = GameManager.PlayerDataPool.EquipPack.GetItem(9);
                    if (equipTalisman != null && equipTalisman.IsValid() == true)
                    {
                        Tab_MagicWeaponItem tabMagic = TableManager.GetMagicWeaponItemByID(item.DataID, 0);
                        if (tabMagic != null && tabMagic.IsTalismanCanBeTrained >= 0 && !GameManager.PlayerDataPool.TalismanList.GetTalisCollectStatusByItem(item.DataID))
                        {
                            m_ActiveTalisman.gameObject.SetActive(true);
                        }
                        else
                        {
                            m_ActiveTalisman.gameObject.SetActive(false);
                        }
                    }
                }
            }
            else if(showType == EquipTipsController.ShowType.Equiped)
            {
                // For an equipped item unequip is always offered, and the refine family uses the
                // same level gates as the unequipped view.
                m_UnEquipButton.gameObject.SetActive(true);

                if (ObjManager.MainPlayer != null)
                {
                    if (GlobeVar._GameConfig.m_bOpenRefine && ObjManager.MainPlayer.Level >= 7)
                        m_RefineButton.gameObject.SetActive(item.CanRefine());
                    else
                        m_RefineButton.gameObject.SetActive(false);

                    if (GlobeVar._GameConfig.m_bOpenPerfusion && ObjManager.MainPlayer.Level >= 10)
                        m_PerfusionButton.gameObject.SetActive(item.CanRefine());
                    else
                        m_PerfusionButton.gameObject.SetActive(false);

                    if (GlobeVar._GameConfig.m_bOpenInherit &&  ObjManager.MainPlayer.Level >= 15)
                        m_InheritButton.gameObject.SetActive(item.CanRefine());
                    else
                        m_InheritButton.gameObject.SetActive(false);
                }
                m_LinkButton.gameObject.SetActive(true);

                // The gem button needs both GemData.IsGemIndexLevelOpen(6, 0) and the gem config
                // switch, and then follows item.CanPutGem(). Otherwise it stays hidden.
                if (GemData.IsGemIndexLevelOpen(6, 0)
                    && GlobeVar._GameConfig.m_bOpenGem)
                    m_PutGemButton.gameObject.SetActive(item.CanPutGem());
                
            }
            else if(showType == EquipTipsController.ShowType.Info
                || showType == EquipTipsController.ShowType.OtherView
                || showType == EquipTipsController.ShowType.StallInfo)
            {
            }
            else if(showType == EquipTipsController.ShowType.CangKuTake)
            {
                m_TakeStorageButton.gameObject.SetActive(true);
            }
            else if(showType == EquipTipsController.ShowType.CangKuPut)
            {
                // Putting into storage depends on item.CanStorage(), unlike the take button, which
                // is always shown in the storage-take view.
                m_PutStorageButton.gameObject.SetActive(item.CanStorage());
            }
            else if (showType == EquipTipsController.ShowType.LinkBtn)
            {
				m_LinkButton.gameObject.SetActive(true);
            }
            else if (showType == EquipTipsController.ShowType.QianKunDaiTake)
            {
                m_TakeQianKunDaiBtn.gameObject.SetActive(true);
            }
            else if (showType == EquipTipsController.ShowType.QianKunDaiPut)
            {
                m_PutQianKunDaiBtn.gameObject.SetActive(true);
            }
        }

        // hideInactive makes the grid skip hidden buttons, and repositionNow requests a relayout,
        // so the visible buttons close up without gaps. Types with no branch above (InfoCompare,
        // ChatLink, PowerUpTemplate) and the Info, OtherView and StallInfo views arrive here with
        // every button hidden.
        m_ButtonGrid.hideInactive = true;
        m_ButtonGrid.repositionNow = true;
    }

    public void CloseTips()
    {
        // Closing goes through the controller singleton, which also runs any registered
        // after-close callback. If the tooltip window is already gone, nothing happens.
        if (EquipTipsController.Instance() != null)
        {
            EquipTipsController.Instance().CloseWindow();
        }
    }

    public void OnClickEquip()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            // An unbound item whose bind type is 2 needs confirmation through dialog 349 before
            // the equip packet is sent. Every other item is equipped at once.
            if (!m_Item.Bind && m_Item.GetBindType() == 2)
            {
                MessageBoxController.OpenOKCancelBox(
                    349,
                    -1, 
                    OnClickEquipOK);
            }
            else
            {
                OnClickEquipOK();
            }
        }
    }

    public void OnClickEquipOK()
    {
        // Checked again because this can run later as the dialog's OK callback, by which time the
        // item may no longer be valid.
        if (m_Item != null && m_Item.IsValid())
        {
            CG_EQUIP_ITEM_PAK pak = new CG_EQUIP_ITEM_PAK();
            pak.data.equipguid = m_Item.Guid;
            pak.SendPacket();

            CloseTips();
        }
    }

    public void OnClickUnEquip()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            // Unequipping a talisman while the player is mounted only shows a notice and keeps the
            // tooltip open.
            if (m_Item.IsTalisman() && ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsOnMount())
            {
                Utils.CentreNotice("#{529}", false);
                return;
            }
            CG_UNEQUIP_ITEM_PAK pak = new CG_UNEQUIP_ITEM_PAK();
            pak.data.equipguid = m_Item.Guid;
            pak.SendPacket();

            CloseTips();
        }
    }

    public void OnClickThrow()
    {
        // This always asks for confirmation; the item check happens in OnClickThrowOK once the
        // player confirms.
        MessageBoxController.OpenOKCancelBox(
            224,
            -1,
            OnClickThrowOK);
    }

    public void OnClickThrowOK()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            CG_THROW_ITEM_PAK pak = new CG_THROW_ITEM_PAK();
            pak.data.itemguid = m_Item.Guid;
            pak.SendPacket();

            CloseTips();
        }
    }

    public void OnClickSale()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            // Items with a table quality below 4 are sold straight away, while quality 4 or more
            // first shows a confirmation naming the item. Example: quality 3 sells on click, and
            // quality 5 opens the dialog. Without a common-item row nothing happens.
            Tab_CommonItem tab = TableManager.GetCommonItemByID(m_Item.DataID, 0);
            if(tab != null)
            {
                if (tab.Quality < 4)
                {
                    OnClickSaleOK();
                }
                else
                {
                    MessageBoxController.OpenOKCancelBox(
                        StrDictionary.GetClientDictionaryString("#{260}", new object[] { m_Item.GetName() }),
                        null,
                        OnClickSaleOK);
                }
            }
        }
    }

    public void OnClickStall()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            if (m_Item.IsCanInStall() == false)
            {
                // A non-stallable item only shows a notice, and the tooltip stays open.
                Utils.CentreNotice(4162, false);
                return;
            }
            // The guid is handed over through the static StallRootLogic.m_ItemGuidFromTips, so it
            // must be set before OpenShoppingMall is called.
            StallRootLogic.m_ItemGuidFromTips = m_Item.Guid;
            ShoppingMallController.OpenShoppingMall(1,
                ShoppingMallController.FromType.NONE);
            CloseTips();
        }
    }

    private void OnClickSaleOK()
    {
        if(m_Item != null && m_Item.IsValid())
        {
            SystemShopWindow.SellItem(0, m_Item.Guid);
            CloseTips();
        }
    }

    public void OnClickRefine()
    {
        if (m_Item != null && m_Item.IsValid() && m_Item.CanRefine())
        {
            // CloseTips clears only the controller's item, not m_Item, so the item is still usable
            // on the lines after it. The chosen tab and the item are stored in shared
            // PlayerDataPool fields before the EquipIntensity UI is shown.
            CloseTips();

            GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_REFINE;
            GameManager.PlayerDataPool.mEIEquip = m_Item;

            UIManager.ShowUI(UIInfo.EquipIntensity);
        }
    }

    /// <summary>
    /// Same flow as OnClickRefine, selecting the perfusion tab; it is also gated by CanRefine.
    /// </summary>
    public void OnClicPerfusion()
    {
        if (m_Item != null && m_Item.IsValid() && m_Item.CanRefine())
        {
            CloseTips();

            GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_PERFUSION;
            GameManager.PlayerDataPool.mEIEquip = m_Item;

            UIManager.ShowUI(UIInfo.EquipIntensity);
        }
    }

    public void OnClickInherit()
    {
        if (m_Item != null && m_Item.IsValid() && m_Item.CanRefine())
        {
            CloseTips();

            GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_INHERIT;
            GameManager.PlayerDataPool.mEIEquip = m_Item;

            UIManager.ShowUI(UIInfo.EquipIntensity);
        }
    }
    public void OnClickPutStoragePack()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            CG_PUT_ITEM_STORAGEPACK_PAK pak = new CG_PUT_ITEM_STORAGEPACK_PAK();
            pak.data.guid = m_Item.Guid;
            pak.SendPacket();

            CloseTips();
        }
    }

    public void OnClickTakeStoragePack()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            CG_TAKE_ITEM_STORAGEPACK_PAK pak = new CG_TAKE_ITEM_STORAGEPACK_PAK();
            pak.data.guid = m_Item.Guid;
            pak.SendPacket();

            CloseTips();
        }
    }

	public void OnLinkBtnClick()
	{
		if (m_Item == null || !m_Item.IsValid())
			return;
		
		// The link goes to the first open target in this order: the chat room, the social chat
		// window, the loudspeaker send panel, and otherwise the general chat info controller.
		if (ChatRoomChatController.Instance() != null) 
		{
			ChatRoomChatController.SetTipsBtnLink(m_Item);
		}
		else if (RelationController.Instance() != null && RelationController.Instance().IsChatWndOpenedInSocial())
		{
			RelationController.Instance().SetTipsBtnLink(m_Item);
		}
		else if (LoudSpeakerWindow.Instance() != null && LoudSpeakerWindow.Instance().m_LoudSpeakerSend.activeSelf)
		{
			LoudSpeakerWindow.Instance().SetTipsBtnLink(m_Item);
		}
		else
		{
			ChatInfoController.SetTipsBtnLink(m_Item);
		}
		CloseTips();
	}

    public void OnPutQianKunDaiClick()
    {
        // The tooltip closes even when no put happens because the item is invalid or no QianKunDai
        // controller exists.
        if (m_Item != null 
            && m_Item.IsValid()
            && QianKunDaiController.Instance() != null)
        {
            QianKunDaiController.Instance().PutQianKunDai(m_Item);
        }
        CloseTips();
    }

    public void OnTakeQianKunDaiClick()
    {
        if (m_Item != null
            && m_Item.IsValid()
            && QianKunDaiController.Instance() != null)
        {
            QianKunDaiController.Instance().TakeQianKunDai(m_Item);
        }
        CloseTips();
    }


    // 镶嵌宝石
    public void OnPutGemClick()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            CloseTips();

            // Besides the tab and the item, the gem tab also records GEM_MAIN as its gem type in
            // PlayerDataPool.
            GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_GEM;
            GameManager.PlayerDataPool.mEIEquip = m_Item;
            GameManager.PlayerDataPool.mEIGemType = EquipIntensityController.TAB_GEM_TYPE.GEM_MAIN;

            UIManager.ShowUI(UIInfo.EquipIntensity);
        }
    }
    // 激活法宝
    public void OnClickActiveTalisman()
    {
        // Activation needs a talisman and a valid equip-pack item at index 9, the same checks that
        // showed the button. An unbound talisman first needs confirmation through dialog 6345,
        // while a bound one activates at once.
        if (m_Item == null)
        {
            return;
        }

        if (m_Item.IsTalisman())
        {
            Item equipTalisman = GameManager.PlayerDataPool.EquipPack.GetItem(9);

            if (equipTalisman != null && equipTalisman.IsValid())
            {
                if (!m_Item.Bind)
                {
                    MessageBoxController.OpenOKCancelBox(
                    6345,
                    -1,
                    OnClickActiveTalismanOK, OnClickEquipCancel);
                }
                else
                {
                    OnClickActiveTalismanOK();
                }
            }
        }
    }

    /// <summary>
    /// Empty cancel handler for the activation dialog, so declining does nothing.
    /// </summary>
    void OnClickEquipCancel()
    {

    }

    void OnClickActiveTalismanOK()
    {
        if (m_Item == null)
        {
            return;
        }
        // Sends both the talisman's DataID and its guid, then tells PowerUpLogic to wait for a
        // value change. The tooltip is left open.
        CG_ACTIVE_TALISMAN_PAK pak = new CG_ACTIVE_TALISMAN_PAK();
        pak.data.talismanId = m_Item.DataID;
        pak.data.takerGuid = m_Item.Guid;
        pak.SendPacket();
        PowerUpLogic.WaitValueChange();
    }

}
