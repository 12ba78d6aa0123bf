/*
 * Drives the row of action buttons on an item tooltip and carries out what each button does. Init
 * stores the item, hides every button, then ShowTypeButton turns on only those that fit the item
 * and the tooltip's show type, and asks the grid to lay out just the visible ones. Each click
 * handler acts on the stored m_Item. It either sends a request packet, opens another panel, or
 * opens a confirm box or numeric keyboard whose callback finishes the action, and most paths end
 * by closing the tooltip through ItemTipsController. Use and batch use share OnClickBatchUseOK,
 * where CheckSpecialItem can take over items that need their own flow. The psychic-piece flow
 * passes its count through m_PsychicPieceCount from the keyboard callback to the confirm box.
 */
using UnityEngine;
using Games.Item;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Mission;
using Games.Table;

public class ItemTipsButton : MonoBehaviour
{
    #region Attribute

	// 按钮列表
	public UIGrid m_ButtonGrid;

    // 丢弃按钮
    public UIButton m_ThrowButton;

    // 使用按钮
    public UIButton m_UseButton;

    // 出售按钮
    public UIButton m_SaleButton;

    // 取出仓库按钮
    public UIButton m_TakeStorageButton;

    // 存入仓库按钮
    public UIButton m_PutStorageButton;

    // 取出乾坤袋按钮
    public UIButton m_TakeQianKunDaiBtn;

    // 存入乾坤袋按钮
    public UIButton m_PutQianKunDaiBtn;

    // 批量使用按钮
    public UIButton m_BatchUseButton;

    // 宝石合成按钮
    public UIButton m_GemCompoundButton;

    // 宝石镶嵌按钮
    public UIButton m_GemPutButton;

    // 摆摊按钮
    public UIButton m_StallButton;

    // 组件连接按钮
    public UIButton m_LinkButton;

    // 快速入口按钮1
    public UIButton m_OpenUIButton1;

    // 快速入口按钮2
    public UIButton m_OpenUIButton2;

    // 妖精卡牌分解按钮
    public UIButton m_SpiritsConvButton;

    // 显示快速入口按钮1名称
    public UILabel m_Button1Dic;

    // 显示快速入口按钮2名称
    public UILabel m_Button2Dic;

    //显示批量分解妖卡按钮
    public UIButton m_SpiritsBatchButton;

    //显示宝石分解按钮
    public UIButton m_GemSplitButton;

    //显示宝石批量分解按钮
    public UIButton m_GemBatchSplitButton;

    /// <summary>
    /// Item the tooltip was opened for, set only by Init. Every click handler and confirm callback
    /// reads this field at the time it runs, so a callback that fires after a later Init acts on
    /// the newer item.
    /// </summary>
    private Item m_Item;

    /// <summary>
    /// Number of psychic pieces that PsychicPieceOK submits. OnTrends1Click sets it to 1 and
    /// PsychicBatchPieceNum sets it to the keyboard value. It is reset to 0 after sending, so a
    /// second OK on the same box sends nothing.
    /// </summary>
    private int m_PsychicPieceCount;
    #endregion

    #region Public
    // 初始化按钮
    public void Init(Item item, ItemTipsController.ShowType showType)
    {
        m_Item = item;
        // Hiding first is needed because many cases in ShowTypeButton only switch buttons on and
        // never off; without this, buttons shown for a previous item would stay visible.
        HideAllButton();
        ShowTypeButton(item, showType);
    }

    /// <summary>
    /// Deactivates all eighteen action buttons. The grid and the two caption labels are left
    /// unchanged.
    /// </summary>
    public void HideAllButton()
    {
        m_ThrowButton.gameObject.SetActive(false);
        m_UseButton.gameObject.SetActive(false);
        m_SaleButton.gameObject.SetActive(false);
        m_TakeStorageButton.gameObject.SetActive(false);
        m_PutStorageButton.gameObject.SetActive(false);
        m_TakeQianKunDaiBtn.gameObject.SetActive(false);
        m_PutQianKunDaiBtn.gameObject.SetActive(false);
        m_BatchUseButton.gameObject.SetActive(false);
        m_GemCompoundButton.gameObject.SetActive(false);
        m_GemPutButton.gameObject.SetActive(false);
        m_StallButton.gameObject.SetActive(false);
        m_LinkButton.gameObject.SetActive(false);

        m_OpenUIButton1.gameObject.SetActive(false);
        m_OpenUIButton2.gameObject.SetActive(false);

        m_SpiritsConvButton.gameObject.SetActive(false);
        m_SpiritsBatchButton.gameObject.SetActive(false);
        m_GemSplitButton.gameObject.SetActive(false);
        m_GemBatchSplitButton.gameObject.SetActive(false);
    }

    // 显示资讯按钮
    private void ShowOpenUIButton(Item item)
    {
        // Several branches below read the main player's level, so with no player the method
        // returns at once and both quick-entry buttons keep their state, which is hidden right
        // after Init.
        if (ObjManager.MainPlayer == null)
            return;

        if (item != null && item.IsValid())
        {
            // The branches below are tested in order and the first match wins, so class 4 is
            // decided by subclass alone before any DataID test is reached.
            int mainID = item.GetClass();
            int subID = item.GetSubClass();

            // For class 4, subclasses 1 to 4 show both quick-entry buttons, subclass 5 shows only
            // the second, and any other subclass hides both. OnTrends1Click and OnTrends2Click act
            // on the same subclasses: button 1 opens the TianGong make tab, and button 2 opens a
            // collect tab for 1 to 3, the exchange for 4 and the shop for 5.
            if (mainID == 4) // 采集物
            {
                switch (subID)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        {
                            m_Button1Dic.text = StrDictionary.GetClientDictionaryString("#{99}");
                            m_Button2Dic.text = StrDictionary.GetClientDictionaryString("#{837}");

                            m_OpenUIButton1.gameObject.SetActive(true);
                            m_OpenUIButton2.gameObject.SetActive(true);
						}
                        break;
					case 5: // 元宝
						{
							m_OpenUIButton1.gameObject.SetActive(false);

							m_Button2Dic.text = StrDictionary.GetClientDictionaryString("#{837}");
							m_OpenUIButton2.gameObject.SetActive(true);
						}
						break;
                    default:
                        {
                            m_OpenUIButton1.gameObject.SetActive(false);
                            m_OpenUIButton2.gameObject.SetActive(false);
                        }
                        break;
                }
            }
			else if (item.DataID == 15300 && 
				GlobeVar._GameConfig.m_bOpenFellowStar && 
				ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_nOpenFellowStarLevel) // 蛋
			{
				// The egg, training and skill-book branches need both their config switch and the
				// player's level at or above the configured minimum. If either fails, testing
				// continues with the later branches instead of stopping here.
				m_Button1Dic.text = StrDictionary.GetClientDictionaryString("#{5233}");

				m_OpenUIButton1.gameObject.SetActive(true);
				m_OpenUIButton2.gameObject.SetActive(false);
			}
            else if (item.DataID == 15100 &&
                GlobeVar._GameConfig.m_bOpenFellowTrain &&
                ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_nOpenFellowTrainLevel) // 宠物放养
            {
                m_Button1Dic.text = StrDictionary.GetClientDictionaryString("#{1434}");

                m_OpenUIButton1.gameObject.SetActive(true);
                m_OpenUIButton2.gameObject.SetActive(false);
            }
			else if (item.DataID == 15051 && GlobeVar._GameConfig.m_bOpenFellowPoint) // 属性点
			{
				// The attribute-point and picture branches check only their config switch and have
				// no level gate.
				m_Button1Dic.text = StrDictionary.GetClientDictionaryString("#{857}");

				m_OpenUIButton1.gameObject.SetActive(true);
				m_OpenUIButton2.gameObject.SetActive(false);
			}
			else if (item.DataID == 15000 && GlobeVar._GameConfig.m_bOpenFellowPicture) // 宠物图鉴
			{
				m_Button1Dic.text = StrDictionary.GetClientDictionaryString("#{837}");

				m_OpenUIButton1.gameObject.SetActive(true);
				m_OpenUIButton2.gameObject.SetActive(false);
			}
			else if(mainID == 2 && subID == 8 &&
                GlobeVar._GameConfig.m_bOpenFellowSkill &&
                ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_nOpenFellowSkillLevel) // 注灵之书
			{
                m_Button1Dic.text = StrDictionary.GetClientDictionaryString("#{872}");

                m_OpenUIButton1.gameObject.SetActive(true);
                m_OpenUIButton2.gameObject.SetActive(false);
			}
            else if (mainID == 2 && subID == 3) // 宝石升级碎片
            {
                // When GemData reports that the material does not fit levelling, neither button is
                // touched here, so both stay hidden from Init.
                if (GemData.IsMaterialFitForLevelup(item.DataID))
                {
                    m_Button1Dic.text = StrDictionary.GetClientDictionaryString("#{6049}");

                    m_OpenUIButton1.gameObject.SetActive(true);
                    m_OpenUIButton2.gameObject.SetActive(false);
                }
            }
            else if (item.IsPsychic()) // 灵识碎片
            {
                // Psychic items get both buttons: button 1 confirms a single piece, and button 2
                // first asks for a count through the numeric keyboard.
                m_Button1Dic.text = StrDictionary.GetClientDictionaryString("#{7212}");

                m_OpenUIButton1.gameObject.SetActive(true);

                m_Button2Dic.text = StrDictionary.GetClientDictionaryString("#{7213}");
                m_OpenUIButton2.gameObject.SetActive(true);
            }
			else
			{
				// Items that match no branch have both quick-entry buttons hidden explicitly.
				m_OpenUIButton1.gameObject.SetActive(false);
				m_OpenUIButton2.gameObject.SetActive(false);
			}
		}
    }

    // 各种tips调用的显示不同的按钮
    public void ShowTypeButton(Item item, ItemTipsController.ShowType showType)
    {
        // With a null or invalid item no button is enabled, but the grid below is still re-laid
        // out.
        if (item != null && item.IsValid())
        {
            if (showType == ItemTipsController.ShowType.Normal)
            {
                // DataID 3900 gets a Use button even when CanUse is false. CheckSpecialItem then
                // sends it to the role view instead of sending a use request.
                m_UseButton.gameObject.SetActive(item.CanUse() || item.DataID == 3900);
                m_ThrowButton.gameObject.SetActive(item.CanThrow());
                m_SaleButton.gameObject.SetActive(item.CanSell());
                m_BatchUseButton.gameObject.SetActive(item.CanBatchUse());

                // Gem buttons need gem index level 6 open and the gem switch on. The split buttons
                // also need the split switch, and batch split needs a stack larger than one: a
                // stack of 1 shows only single split, while a stack of 4 shows both.
                if (GemData.IsGemIndexLevelOpen(6) &&
                    GlobeVar._GameConfig.m_bOpenGem)
                {
                    m_GemCompoundButton.gameObject.SetActive(item.IsGem());
                    m_GemPutButton.gameObject.SetActive(item.IsGem());

                    if (GlobeVar._GameConfig.m_OpenGemSplit)
                    {
                        m_GemSplitButton.gameObject.SetActive(item.IsGem());
                        if (item.StackCount > 1)
                        {
                            m_GemBatchSplitButton.gameObject.SetActive(item.IsGem());
                        }
                    }
                }

                // A stall ID of zero or more shows the button and a negative one hides it.
                // OnClickStall still checks IsCanInStall before acting.
                m_StallButton.gameObject.SetActive(item.GetStallID() >= 0);
                // In Normal mode the link button is always shown, whatever the item.
                m_LinkButton.gameObject.SetActive(true);

                ShowOpenUIButton(item);

                // Only class 4 items of subclass 6 or 7 get the spirit conversion buttons,
                // matching the two subclasses that OnClickSpiritsConv maps to card and fragment
                // counts.
                if (item.GetSubClass() == 6 ||
                    item.GetSubClass() == 7)
                {
                    if (item.GetClass() == 4)
                    {
                        m_SpiritsConvButton.gameObject.SetActive(true);
                        m_SpiritsBatchButton.gameObject.SetActive(true);
                    }
                }
            }
            else
            {
                // Each non-Normal show type enables at most one button. The storage buttons depend
                // on CanStorage, while the two bag buttons and the link button are shown without
                // any item check. Any other show type leaves every button hidden.
                if (showType == ItemTipsController.ShowType.CangKuTake)
                    m_TakeStorageButton.gameObject.SetActive(item.CanStorage());
                else if (showType == ItemTipsController.ShowType.CangKuPut)
                    m_PutStorageButton.gameObject.SetActive(item.CanStorage());
                else if (showType == ItemTipsController.ShowType.QianKunDaiTake)
                    m_TakeQianKunDaiBtn.gameObject.SetActive(true);
                else if (showType == ItemTipsController.ShowType.QianKunDaiPut)
                {
                    m_PutQianKunDaiBtn.gameObject.SetActive(true);
                }
                else if (showType == ItemTipsController.ShowType.LinkBtn)
                {
                    m_LinkButton.gameObject.SetActive(true);
                }
            }
        }

		// 设置隐藏的Button的grid
		m_ButtonGrid.hideInactive = true;
		// With hideInactive set, the reposition requested here lays out only the active buttons,
		// so hidden ones leave no gaps.
		m_ButtonGrid.repositionNow = true;
	}

    /// <summary>
    /// Does nothing when no tooltip controller instance exists, so every handler can call it
    /// unconditionally.
    /// </summary>
    public void CloseTips()
    {
        if (ItemTipsController.Instance() != null)
            ItemTipsController.Instance().CloseWindow();
    }

    // 使用物品
    public void OnClickUse()
    {
        // A single use goes through the batch path with a count of 1, so special items are
        // intercepted the same way as in batch use.
        OnClickBatchUseOK(1);
    }

    // 摆摊
    public void OnClickStall()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            if (!m_Item.IsCanInStall()) //能否摆摊
            {
                // On refusal only a notice is shown and the tooltip stays open, because CloseTips
                // runs only on the success path.
                Utils.CentreNotice(4162);
            }
            else
            {
                // The item's guid is written to StallRootLogic before the mall is opened.
                StallRootLogic.m_ItemGuidFromTips = m_Item.Guid;
                ShoppingMallController.OpenShoppingMall(1);
                CloseTips();
            }
        }
    }

    // 批量使用物品
    public void OnClickBatchUse()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            // The keyboard maximum is the stack size capped at 99: a stack of 150 allows up to 99,
            // and a stack of 5 allows up to 5. The submitted number goes to OnClickBatchUseOK.
            int useNumMax = m_Item.StackCount > 99 ? 99 : m_Item.StackCount;
            NumericKeyboardWindow.ShowGameNumKeyBoard(new NumericKeyboardWindow.OnSubmitClick(OnClickBatchUseOK), 1, useNumMax);
        }
    }

    /// <summary>
    /// Returns true when it has taken over the use by opening a confirm box, opening a panel or
    /// showing a notice, and OnClickBatchUseOK then sends no use request. Every confirm box here
    /// ends in OnClickOK_UseItem, which uses exactly one item whatever batch count was chosen.
    /// </summary>
    bool CheckSpecialItem()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            // 魔化灵石使用
            if (m_Item.DataID == 22400)
            {
                // The tooltip closes before the confirm box opens, and the OK button uses one
                // item.
                CloseTips();
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(1650), string.Empty, OnClickOK_UseItem);

                return true;
            }
            else if (m_Item.DataID == 22200)
            {
                
                // With no main player, true is returned so the item is neither used nor given a
                // notice.
                if (ObjManager.MainPlayer == null)
                    return true;

                Obj_Char player = ObjManager.MainPlayer.SelectTarget;
                if (player == null)
                {
                    // Both a missing target and an NPC target give the same notice, and the
                    // tooltip stays open.
                    Utils.CentreNotice(2019);
                    return true;
                }

                if (player.IsNpc())
                {
                    Utils.CentreNotice(2019);
                    return true;
                }

                if (player.IsPlayer())
                {
                    // The tooltip is already closed before the table lookup. If the usable-item
                    // row is missing, or the target is neither player nor NPC, false is returned
                    // and OnClickBatchUseOK sends a plain use request with the chosen count.
                    CloseTips();

                    var itemTable = TableManager.GetUsableItemByID(m_Item.DataID ,0) as Tab_UsableItem;
                    if (itemTable != null)
                    {
                        // The confirm text is filled with the target's role name and the table's
                        // UseParamA.
                        string szMessage = StrDictionary.GetClientDictionaryString("#{4387}", player.RoleName, itemTable.UseParamA);
                        MessageBoxController.OpenOKCancelBox(szMessage, string.Empty, OnClickOK_UseItem);
                        return true;
                    }
                }

                return false;
            }
            else if (m_Item.GetClass() == 2)
            {
                // The class 2 cases below return true after a panel opens or a notice shows, so
                // OnClickBatchUseOK sends no use request. Other subclasses fall through to the
                // DataID checks.
                if (ObjManager.MainPlayer == null)
                    return false;

                // Each handled subclass writes its tab into PlayerDataPool and clears mEIEquip
                // before showing EquipIntensity. The level gates are 7, 166, 10 and 40 for
                // subclasses 1, 11, 2 and 9. With no main player, false was returned above, so the
                // item gets a plain use request.
                switch (m_Item.GetSubClass())
                {
                    case 1:
                        if (GlobeVar._GameConfig.m_bOpenRefine && ObjManager.MainPlayer.Level >= 7)
                        {
                            CloseTips();

                            GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_REFINE;
                            GameManager.PlayerDataPool.mEIEquip = null;
                            UIManager.ShowUI(UIInfo.EquipIntensity);
                        }
                        else
                        {
                            Utils.CentreNotice(5108);
                        }
                        return true;

					case 11:
						// Subclass 11 is the only case that needs two config switches as well as
						// the level.
						if (GlobeVar._GameConfig.m_bOpenSamsara && 
							GlobeVar._GameConfig.m_IsOpenEquipPolish && 
							ObjManager.MainPlayer.Level >= 166)
						{
							CloseTips();

							GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_POLISH;
							GameManager.PlayerDataPool.mEIEquip = null;
							UIManager.ShowUI(UIInfo.EquipIntensity);
						}
						else
						{
							Utils.CentreNotice(6959);
						}
						return true;
					
                    case 2:
                        if (GlobeVar._GameConfig.m_bOpenPerfusion &&
                            ObjManager.MainPlayer.Level >= 10)
                        {
                            CloseTips();

                            GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_PERFUSION;
                            GameManager.PlayerDataPool.mEIEquip = null;
                            UIManager.ShowUI(UIInfo.EquipIntensity);
                        }
                        else
                        {
                            Utils.CentreNotice(5109);
                        }
                        return true;

                    case 9:
                        if (GlobeVar._GameConfig.m_bOpenEquipLevelUp &&
                            ObjManager.MainPlayer.Level >= 40)
                        {
                            CloseTips();

                            GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_LEVELUP;
                            GameManager.PlayerDataPool.mEIEquip = null;
                            UIManager.ShowUI(UIInfo.EquipIntensity);
                        }
                        else
                        {
                            Utils.CentreNotice(5110);
                        }
                        return true;
                }
            }

            // The tooltip closes first, so any notice below appears without it. A scene ID of zero
            // or less, or a circle ID of zero or less, ends with a notice and no confirm box.
            if (m_Item.DataID == 22413 ||
                m_Item.DataID == 22420)
            {
                CloseTips();
                int nSceneID = MissionManager.GetSceneCircleSceneID();
                if (nSceneID <= 0)
                {
                    Utils.CentreNotice("#{4885}");
                    return true;
                }
                int newCircleID = MissionManager.GetSceneCircleID(nSceneID);
                if (newCircleID <= 0)
                {
                    //新地图第一环没开， 这两个物品都不能用
                    Utils.CentreNotice("#{4875}");
                    return true;
                }

                string szMessage = StrDictionary.GetDicByID(4879);

                // Circles below 10 get a text formatted with the circle number, and 10 or more get
                // the fixed text 4879. For example, circle 3 gives the 4877 text with 3, and
                // circle 12 gives the fixed text. Either box's OK uses one item.
                if (newCircleID < 10)
                {//只能重置当前未开启的环
                    szMessage = StrDictionary.GetClientDictionaryString("#{4877}", newCircleID);
                }

                MessageBoxController.OpenOKCancelBox(szMessage, string.Empty, OnClickOK_UseItem);
                return true;
            }
            else if (m_Item.DataID == 22414)
            {//帮会环
                CloseTips();
                // Follows the same pattern as the scene circle: a guild circle of zero or less
                // gives a notice, a circle below 10 is formatted into the text, and 10 or more
                // gets the fixed text 4880.
                int nGuildCircle = MissionManager.GetGuildCircleID();
                if (nGuildCircle <= 0)
                {
                    Utils.CentreNotice("#{4876}");
                    return true;
                }
                string szMessage = StrDictionary.GetDicByID(4880);
                if (nGuildCircle < 10)
                {//不能重置帮会声望环了。
                    szMessage = StrDictionary.GetClientDictionaryString("#{4878}", nGuildCircle);
                }
                MessageBoxController.OpenOKCancelBox(szMessage, string.Empty, OnClickOK_UseItem);
                return true;
            } 
            else if (m_Item.DataID == 3900)//华俪礼服
            {
                // This item opens the role view on the named tab and never sends a use request.
                RoleViewWindow.OpenDefaultTab("Tab2-Gene");
                CloseTips();
                return true;
            }
            else if (m_Item.DataID == 25032)
            {
                CloseTips();
                // Opens a panel instead of using the item, after the tooltip is closed.
                UIManager.ShowUI(UIInfo.HongBaoFestivalSendRoot);
                return true;
            }
        }

        // Reached by invalid items and by every item no branch claimed, so OnClickBatchUseOK goes
        // on to the plain use request.
        return false;
    }

    // 双击使用物品，包括友军物品
    void OnClickOK_UseItem()
    {
        // The item is checked again when OK is pressed, since the confirm box stays open after the
        // tooltip has closed. Exactly one item is used from the backpack.
        if (m_Item != null && m_Item.IsValid() && ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.PlayerUserItem(m_Item.Guid, ItemPack.Type.TYPE_BACKPACK, 1);
        }
    }

    // 批量使用物品OK
    public void OnClickBatchUseOK(int num)
    {
        // An invalid item does nothing and leaves the tooltip open. CheckSpecialItem handles
        // closing on its own paths, which is why the return skips the CloseTips below.
        if (m_Item != null && m_Item.IsValid())
        {
            // 特殊道具
            if (CheckSpecialItem())
                return;

            if (ObjManager.MainPlayer != null)
            {
                // The request uses the backpack pack type and the given count. With no main player
                // nothing is sent, but the tooltip still closes.
                ObjManager.MainPlayer.PlayerUserItem(m_Item.Guid, ItemPack.Type.TYPE_BACKPACK, num);
            }

            CloseTips();
        }
    }

    // 丢弃物品
    public void OnClickThrow()
    {
        // The item is not checked here. OnClickThrowOK checks it when the dialog is confirmed.
        MessageBoxController.OpenOKCancelBox(224, -1, OnClickThrowOK);

    }

    public void OnClickThrowOK()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            // The throw packet carries only the item guid and no count.
            CG_THROW_ITEM_PAK packet = new CG_THROW_ITEM_PAK();
            packet.data.itemguid = m_Item.Guid;
            packet.SendPacket();

            CloseTips();
        }
    }

    // 出售道具
    public void OnClickSale()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            // 先判断品质
            Tab_CommonItem itemCommonTable = TableManager.GetCommonItemByID(m_Item.DataID, 0);
            if (itemCommonTable != null)
            {
                // Quality below 4 sells at once, while quality 4 or higher first asks for
                // confirmation with the item's name in the text. If the common-item row is
                // missing, nothing happens and the tooltip stays open.
                if (itemCommonTable.Quality < 4)
                    OnClickSaleOK();
                else
                    MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{260}", m_Item.GetName()), null, 
                        OnClickSaleOK);
            }
        }
    }

    void OnClickSaleOK()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            // The tooltip closes only after the sell call, and only for a valid item.
            SystemShopWindow.SellItem(0, m_Item.Guid);
            CloseTips();
        }
    }

    // 存仓库
    public void OnClickPutStoragePack()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            // The store and take packets carry only the item guid, and the tooltip closes right
            // after sending.
            CG_PUT_ITEM_STORAGEPACK_PAK packet = new CG_PUT_ITEM_STORAGEPACK_PAK();
            packet.data.guid = m_Item.Guid;
            packet.SendPacket();
            CloseTips();
        }
    }

    // 取仓库
    public void OnClickTakeStoragePack()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            CG_TAKE_ITEM_STORAGEPACK_PAK packet = new CG_TAKE_ITEM_STORAGEPACK_PAK();
            packet.data.guid = m_Item.Guid;
            packet.SendPacket();
            CloseTips();
        }
    }

    // 存入乾坤袋
    public void OnPutQianKunDaiClick()
    {
        // The tooltip closes even when the item is invalid or no bag controller exists, in which
        // case nothing is moved.
        if (m_Item != null && m_Item.IsValid() && QianKunDaiController.Instance() != null)
        {
            QianKunDaiController.Instance().PutQianKunDai(m_Item);
        }
        CloseTips();
    }

    // 从乾坤袋取出
    public void OnTakeQianKunDaiClick()
    {
        if (m_Item != null && m_Item.IsValid() && QianKunDaiController.Instance() != null)
        {
            QianKunDaiController.Instance().TakeQianKunDai(m_Item);
        }
        CloseTips();
    }

    // 宝石镶嵌
    public void OnClickGemPut()
    {
        // Unlike the equip intensity cases in CheckSpecialItem, this passes the item itself as
        // mEIEquip and selects the GEM_MAIN gem sub-tab.
        if (m_Item != null && m_Item.IsValid())
        {
            CloseTips();
            GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_GEM;
            GameManager.PlayerDataPool.mEIEquip = m_Item;
            GameManager.PlayerDataPool.mEIGemType = EquipIntensityController.TAB_GEM_TYPE.GEM_MAIN;
            UIManager.ShowUI(UIInfo.EquipIntensity);
        }
    }

    // 宝石合成
    public void OnClickGemCompound()
    {
		if (m_Item != null && m_Item.IsValid())
        {
            // Closes the tooltip and shows the UIInfo.QianKunDai panel. The item is not passed
            // along.
            CloseTips();
            UIManager.ShowUI(UIInfo.QianKunDai);
		}
    }

    // 连接
    public void OnLinkBtnClick()
    {
        if (m_Item == null || !m_Item.IsValid())
            return;

        // Targets are tried in this order: the chat room, the social chat when it is open, the
        // loudspeaker, then the general chat.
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

        // The tooltip closes whichever chat target received the link.
        CloseTips();
    }

    // 快速入口按钮
    public void OnTrends1Click()
    {
        // Mirrors the branch order of ShowOpenUIButton. The pet branches do not repeat the config
        // and level checks made when the button was shown. Early returns after a notice skip the
        // CloseTips at the end, so the tooltip stays open.
        if (m_Item == null || !m_Item.IsValid())
            return;

        int mainID = m_Item.GetClass();
        if (mainID == 4)
        {
            int subID = m_Item.GetSubClass();
            switch (subID)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    {
                        if (!GlobeVar._GameConfig.m_bOpenLiveSkill)
                        {
                            Utils.CentreNotice(4429);
                            return;
                        }

                        // The level check is skipped entirely when there is no main player, and
                        // the panel then opens.
                        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < 32)
                        {
                            Utils.CentreNotice(4283);
                            return;
                        }

                        TianGongController.OpenTianGong(
                            TianGongController.CUR_TAB_TYPE.CUR_TAB_MAKE,
                            ECollectType.ECOLLECT_NONE);
                    }
                    break;
                default:
                    break;
            }
        }
        else if (m_Item.DataID == 15300)
        {// 宠物蛋
            // Each pet branch sets the static tab before ShowUI and passes OnOpenPetUI as the
            // callback.
            PetController.s_tabpage = PetController.TABPAGE.STAR;
            UIManager.ShowUI(UIInfo.PetRoot, PetController.OnOpenPetUI);
        }
		else if (m_Item.DataID == 15100)
		{// 宠物果实
			PetController.s_tabpage = PetController.TABPAGE.ONLYTRAIN;
			UIManager.ShowUI(UIInfo.PetRoot, PetController.OnOpenPetUI);
		}
		else if (m_Item.DataID == 15051)
		{// 宠物天赋
			PetController.s_tabpage = PetController.TABPAGE.POINT;
			UIManager.ShowUI(UIInfo.PetRoot, PetController.OnOpenPetUI);
		}
		else if (m_Item.DataID == 15000)
		{// 宠物图鉴
			PetController.s_tabpage = PetController.TABPAGE.PICTURE;
			UIManager.ShowUI(UIInfo.PetRoot, PetController.OnOpenPetUI);
		}
		else if (mainID == 2 && 
			     m_Item.GetSubClass() == 8)
			{// 注灵之书
			PetController.s_tabpage = PetController.TABPAGE.SKILL;
			UIManager.ShowUI(UIInfo.PetRoot, PetController.OnOpenPetUI);
		}
        else if (mainID == 2 && m_Item.GetSubClass() == 3)
        {// 宝石升级碎片
            if (GemData.IsMaterialFitForLevelup(m_Item.DataID))
            {
                // A fragment that fails the levelling test does nothing except close the tooltip
                // below.
                GemRapidLevelUp.OpenUI(m_Item);
            }
        }
        else if (m_Item.IsPsychic())  // 修灵秘法
        {
            // The single-piece path fixes the count at 1 before opening the confirm box, and
            // PsychicPieceOK sends that count.
            m_PsychicPieceCount = 1;
            string szMessage = StrDictionary.GetClientDictionaryString("#{7214}", m_PsychicPieceCount, m_Item.GetName());
            MessageBoxController.OpenOKCancelBox(szMessage, string.Empty, PsychicPieceOK);
        }

        // Runs after any confirm box has been opened, so the box stays while the tooltip closes.
        CloseTips();
    }

    public void OnTrends2Click()
    {
        if (m_Item == null || !m_Item.IsValid())
            return;

        int mainID = m_Item.GetClass();
        if (mainID == 4)
        {
            int subID = m_Item.GetSubClass();
            switch (subID)
            {
                // Subclasses 1 to 3 open the TianGong collect tab for mining, hunting and fishing.
                // They check only the live skill switch, with no level gate like button 1's level
                // 32.
                case 1:
                    {
                        if (!GlobeVar._GameConfig.m_bOpenLiveSkill)
                        {
                            Utils.CentreNotice(4429);
                            return;
                        }

                        TianGongController.OpenTianGong(
                            TianGongController.CUR_TAB_TYPE.CUR_TAB_COLLECT, 
                            ECollectType.ECOLLECT_MINING);
                    }
                    break;
                case 2:
                    {
                        if (!GlobeVar._GameConfig.m_bOpenLiveSkill)
                        {
                            Utils.CentreNotice(4429);
                            return;
                        }

                        TianGongController.OpenTianGong(
                            TianGongController.CUR_TAB_TYPE.CUR_TAB_COLLECT, 
                            ECollectType.ECOLLECT_HUNTING);
                    }
                    break;
                case 3:
                    {
                        if (!GlobeVar._GameConfig.m_bOpenLiveSkill)
                        {
                            Utils.CentreNotice(4429);
                            return;
                        }

                        TianGongController.OpenTianGong(
                            TianGongController.CUR_TAB_TYPE.CUR_TAB_COLLECT,
                            ECollectType.ECOLLECT_FISHING);
                    }
                    break;
                // Subclasses 4 and 5 open shop pages without any switch check.
                case 4://积分道具
                    {
						ShoppingMallController.ShowExchange(1);
                    }
                    break;
                case 5:
                    {
                        ShoppingMallController.ShowShangCheng(YuanBaoShopWindow.GoodsTab.General);
                    }
                    break;
                default:
                    break;
            }

        }
        else if (m_Item.IsPsychic())  // 修灵秘法
        {
            // The keyboard maximum is the stack size but never below 1, so a stack of 0 still
            // allows 1. The chosen number goes to PsychicBatchPieceNum.
            int num = Mathf.Max(m_Item.StackCount, 1);
            NumericKeyboardWindow.ShowGameNumKeyBoard(new NumericKeyboardWindow.OnSubmitClick(PsychicBatchPieceNum), 1, num);
        }

        CloseTips();
    }

	// 妖精卡牌分解按钮
	public void OnClickSpiritsConv()
	{
		// Only class 4 items with a spirit ID of zero or more and an existing Tab_Spirits row go
		// on. Otherwise the method returns silently and the tooltip stays open.
		if (m_Item == null || !m_Item.IsValid())
			return;

		int mainID = m_Item.GetClass();
		if (mainID != 4)
			return;

		int convNum = 0;
		int SpiritId = m_Item.GetSpiritId();
		if (SpiritId < 0)
			return;
		Tab_Spirits spiritsItemTable = TableManager.GetSpiritsByID(SpiritId, 0);
		if (spiritsItemTable == null)
			return;

		// Subclass 6 reads CardDivToStuffCount and subclass 7 reads FragmentDivToStuffCount. Any
		// other subclass returns without a dialog.
		if (m_Item.GetSubClass() == 6)
		{
			convNum = spiritsItemTable.CardDivToStuffCount;
		}
		else if (m_Item.GetSubClass() == 7)
		{
			convNum = spiritsItemTable.FragmentDivToStuffCount;
		}
		else
		{
			return;
		}

		string strText = StrDictionary.GetClientDictionaryString("#{5717}", convNum);
		// Cards (subclass 6) of quality 4 or higher get the countdown box with a value of 5.
		// Fragments of any quality get the plain box.
		if (m_Item.GetQuality() >= 4 && (m_Item.GetSubClass() == 6))
		{
            MessageBoxController.OpenOKCancelCountDownEnableBox(strText, StrDictionary.GetDicByID(2), DoConvSpirits, null, 5, true);
		}
		else
		{
			MessageBoxController.OpenOKCancelBox(strText, StrDictionary.GetDicByID(2), DoConvSpirits);
		}
	}

	// 妖精卡牌批量分解按钮
	public void OnClickSpiritsConvBatch()
	{
		// Repeats the checks of OnClickSpiritsConv. The text shows the table's per-item count, and
		// the quantity is chosen afterwards in DoConvSpiritsBatch.
		if (m_Item == null || !m_Item.IsValid())
			return;

		int mainID = m_Item.GetClass();
		if (mainID != 4)
			return;

		int convNum = 0;
		int SpiritId = m_Item.GetSpiritId();
		if (SpiritId < 0)
			return;
		Tab_Spirits spiritsItemTable = TableManager.GetSpiritsByID(SpiritId, 0);
		if (spiritsItemTable == null)
			return;

		if (m_Item.GetSubClass() == 6)
		{
			convNum = spiritsItemTable.CardDivToStuffCount;
		}
		else if (m_Item.GetSubClass() == 7)
		{
			convNum = convNum = spiritsItemTable.FragmentDivToStuffCount;
		}
		else
		{
			return;
		}

		string strText = StrDictionary.GetClientDictionaryString("#{5717}", convNum);
		if (m_Item.GetQuality() >= 4 && m_Item.GetSubClass() == 6)
		{
            MessageBoxController.OpenOKCancelCountDownEnableBox(strText, StrDictionary.GetDicByID(2), DoConvSpiritsBatch, null, 5, true);
		}
		else
		{
			MessageBoxController.OpenOKCancelBox(strText, StrDictionary.GetDicByID(2), DoConvSpiritsBatch);
		}
	}

	// 执行妖精卡牌分解
	public void DoConvSpirits()
	{
		// Sends a conversion of exactly one item, then closes the tooltip.
		CG_SPIRITS_CONVITEM_PAK packet = new CG_SPIRITS_CONVITEM_PAK();
        packet.data.itemGuid = m_Item.Guid;
		packet.data.itemCount = 1;
		packet.SendPacket();
		CloseTips();
	}

	// 执行妖精卡牌批量分解
	public void DoConvSpiritsBatch()
	{
		// The keyboard runs from 1 to the full stack size, with no 99 cap as in batch use. The
		// chosen number goes to OnClickBatchConvSpirits.
		int num = m_Item.StackCount;
		NumericKeyboardWindow.ShowGameNumKeyBoard(new NumericKeyboardWindow.OnSubmitClick(OnClickBatchConvSpirits), 1, num);
	}

	// 批量分解妖精卡牌OK
	void OnClickBatchConvSpirits(int num)
	{
		CG_SPIRITS_CONVITEM_PAK packet = new CG_SPIRITS_CONVITEM_PAK();
        packet.data.itemGuid = m_Item.Guid;
		// The count sent is the keyboard value unchanged.
		packet.data.itemCount = num;
		packet.SendPacket();
		CloseTips();
	}

    // 分解宝石
    public void OnClickSplitGem()
    {
        // A single split also goes through DoSplitGem, so it shows the same confirm box with a
        // count of 1.
        DoSplitGem(1);
    }
    // 批量分解宝石
    public void OnClickBatchSplitGem()
    {
        if (m_Item != null)
        {
            int num = m_Item.StackCount;
            // The keyboard runs from 1 to the full stack size, and the submitted count goes to
            // DoSplitGem.
            NumericKeyboardWindow.ShowGameNumKeyBoard(new NumericKeyboardWindow.OnSubmitClick(DoSplitGem), 1, num);
        }
    }
    // 执行宝石分解
    public void DoSplitGem(int num)
    {
        if (m_Item != null)
        {
            Tab_GemAttr gemItemTable = TableManager.GetGemAttrByID( m_Item.DataID,0);
            if (gemItemTable != null)
            {
                // The return amount is the count times SplitNum from the gem table; for example, 3
                // gems with a SplitNum of 2 show 6. Without a table row no dialog opens.
                int returnNum = num * gemItemTable.SplitNum;

                string szMessage = StrDictionary.GetClientDictionaryString("#{6350}", num, m_Item.GetName(), returnNum);
                // The lambda captures num, so OK sends the count chosen here even if the keyboard
                // is used again later.
                MessageBoxController.OpenOKCancelBox(szMessage, string.Empty, () => { DoSplitGemOK(num); });
            }
        }
    }

    public void DoSplitGemOK(int num)
    {
        if (m_Item != null)
        {
            CG_SPLIT_GEM_PAK packet = new CG_SPLIT_GEM_PAK();
            packet.data.gemguid = m_Item.Guid;
            packet.data.num = num;
            packet.SendPacket();
        }
        // The tooltip closes even when m_Item is null and nothing was sent.
        CloseTips();
    }

    void PsychicPieceOK()
    {
        // A count of zero or less sends nothing. This guards repeat confirms, since the count is
        // cleared after each send.
        if (m_PsychicPieceCount <= 0)
            return;

        if (m_Item == null || !m_Item.IsValid())
            return;

        CG_PSYCHIC_PIECE_PAK packet = new CG_PSYCHIC_PIECE_PAK();
        packet.data.ItemGuid = m_Item.Guid;
        packet.data.ItemCount = m_PsychicPieceCount;
        packet.SendPacket();

        m_PsychicPieceCount = 0;
    }

    void PsychicBatchPieceNum(int num)
    {
        // The count is stored before the confirm box opens, so PsychicPieceOK sends the same
        // number the text shows.
        m_PsychicPieceCount = num;

        string szMessage = StrDictionary.GetClientDictionaryString("#{7214}", num, m_Item.GetName());
        MessageBoxController.OpenOKCancelBox(szMessage, string.Empty, PsychicPieceOK);
    }
    #endregion
}
