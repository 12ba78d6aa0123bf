/*
 * Drives the backpack and equipment window: a 25-slot grid showing one backpack page, the equipped
 * slots, currency, name, VIP level, combat value and a 3D preview of the player. Awake builds the
 * slot widgets once. Each OnEnable creates the preview, redraws everything and subscribes to
 * PlayerData change delegates. OnDisable removes those subscriptions, destroys the preview and
 * reports any combat value gain since the window opened. Clicks open tooltips, switch pages, tidy
 * or unlock the backpack, open storage, or open a panel of equippable talismans, with server
 * actions sent as packets.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.Item;
using Games.GlobeDefine;
using ProtobufPacket;

public class KnapsackWindow : MonoBehaviour
{

    public KnapsackItem m_KnapsackItem;
    public UIGrid m_ItemGrid;
    /// <summary>
    /// The same name is used to create the preview model and to destroy it through ObjManager.
    /// </summary>
    public static string FAKEOBJ_NAME = "backpack_fakeobj";
    public KnapsackItem[] m_EquipItemObjects;

    public UILabel m_BackPackSize;
    public UILabel m_GoldCoin;
    public UILabel m_SilverCoin;

    public TabController m_BackPackPageController;
    public TabButton[] m_BackPackPageButton;
    public SpinWithMouse m_FakeObjSpin;
    public Transform m_FakeTopLeft;
    public Transform m_FakeBottomRight;

    public UISprite[] m_CombatValueNumber;

    public UILabel m_PlayerName;

    public UISprite[] m_PageNewFlag;

    public UILabel m_VipLabel;

    public GameObject m_ChangeTalismanBtn;
    public GameObject m_ChangeTalismanPanel;
    public UIGrid m_FastEquipTalismanListRoot;
    public FastEquipTalismanItem m_FastEquipTalismanItem;

    private static KnapsackWindow m_Instance;

    public static KnapsackWindow Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        // Init runs only here, so the grid widgets are built once per component, not on every
        // opening.
        m_Instance = this;
        Init();
    }

    void OnEnable()
    {
        CreateFakeObj();
        UpdateData();

        // Each subscription here is matched by a removal in OnDisable. Both pack delegates redraw
        // both the backpack and the equipment views, so a change in either pack refreshes both.
        PlayerData.delegateMoneyChanged += UpdateData_MoneyInfo;
        PlayerData.delegateBackPackItemChanged += UpdateData_BackPack;
        PlayerData.delegateBackPackItemChanged += UpdateData_EquipPack;
        PlayerData.delegateEquipPackItemChanged += UpdateData_BackPack;
        PlayerData.delegateEquipPackItemChanged += UpdateData_EquipPack;

        // Snapshot of combat value at opening, which OnDisable compares against.
        PowerUpLogic.s_mOldCombatValue = GameManager.PlayerDataPool.CombatValue;
        PowerUpLogic.s_bShowRemind = false;
    }

    void OnDisable()
    {
        DestroyFakeObj();

        PlayerData.delegateMoneyChanged -= UpdateData_MoneyInfo;
        PlayerData.delegateBackPackItemChanged -= UpdateData_BackPack;
        PlayerData.delegateBackPackItemChanged -= UpdateData_EquipPack;
        PlayerData.delegateEquipPackItemChanged -= UpdateData_BackPack;
        PlayerData.delegateEquipPackItemChanged -= UpdateData_EquipPack;

        // Example: opened at 1000 and closed at 1250 gives an increment of 250, which is passed
        // on. A drop or no change reports nothing.
        int increment = GameManager.PlayerDataPool.CombatValue - PowerUpLogic.s_mOldCombatValue;
        if(increment > 0)
        {
            PowerUpLogic.InitPowerInfo(GameManager.PlayerDataPool.CombatValue, increment);
        }
    }

    void OnDestroy()
    {
        m_Instance = null;
        // The preview is also destroyed by name here, for the case where the component is
        // destroyed without going through OnDisable.
        ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
    }

    public void UpdateCombatValue()
    {
        Utils.SetSpriteNumber(GameManager.PlayerDataPool.CombatValue, m_CombatValueNumber);
    }

    public void Init()
    {
        Init_BackPack();
        Init_EquipPack();
        Init_MoneyInfo();
    }

    public void CreateFakeObj()
    {
        // Without an active scene or main player, no preview is created and m_FakeObj keeps its
        // previous value.
        if (GameManager.CurActiveScene == null) return;

        if (ObjManager.MainPlayer == null) return;

        // The preview model id depends on the main player's profession and sex.
        int configId = Games.LogicObj.Obj_Char.GetPlayerFakeObjId(
                                                        ObjManager.MainPlayer.Profession,
                                                        ObjManager.MainPlayer.SexType);

        m_FakeObj = ObjManager.CreateFakeObj(configId, ObjManager.MainPlayer, FAKEOBJ_NAME, null, 16, null);
        // Spinning and the view rectangle are set up only when creation succeeded.
        if (m_FakeObj != null)
        {
            m_FakeObjSpin.target = m_FakeObj.transform;
            GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
        }
    }

    public void UpdateFakeObj(string szAvatarName, int nVisualId)
    {
        // Does nothing when no preview exists.
        if (m_FakeObj != null)
        {
            m_FakeObj.ChangeAvatarVisual(szAvatarName, nVisualId);
        }
    }

    public void DestroyFakeObj()
    {
        ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
    }

    /// <summary>
    /// Slots per page. Slot i on page p shows backpack index p * 25 + i, so page 2, slot 3 is index
    /// 53.
    /// </summary>
    private const int PAGE_ITEM_NUM = 25;

    private Games.LogicObj.Obj_Fake m_FakeObj;

    private List<KnapsackItem> m_BackPackItemObjects = new List<KnapsackItem>();
    /// <summary>
    /// Zero-based page shown by the grid, set by OnPageTabChanged.
    /// </summary>
    private int m_CurBackPackPage = 0;

    public void Init_BackPack()
    {
        Utils.CleanGrid(m_ItemGrid.gameObject);
        for (int i = 0; i < PAGE_ITEM_NUM; i++)
        {
            // Widgets are named 1000 upward, giving each name four digits.
            GameObject itemObj = AssetManager.InstantiateObjToParent
                                            (m_KnapsackItem.gameObject,
                                            m_ItemGrid.gameObject.transform,
                                             (i + 1000).ToString());

            if (itemObj != null)
            {
                KnapsackItem item = itemObj.GetComponent<KnapsackItem>();
                // Only widgets that carry a KnapsackItem are kept, so the list can hold fewer than
                // 25 entries.
                if (item != null)
                {
                    item.Init_Empty(null);
                    m_BackPackItemObjects.Add(item);
                }
            }
        }

        m_ItemGrid.Reposition();
        // The tab controller reports page switches to OnPageTabChanged.
        m_BackPackPageController.delTabChanged = OnPageTabChanged;
    }

    public void Init_EquipPack()
    {
        for (int i = 0; i < m_EquipItemObjects.Length; i++)
        {
            m_EquipItemObjects[i].Init_Empty(null);
        }
    }

    public void Init_MoneyInfo()
    {
    }

    public void UpdateData()
    {
        // Refreshes every part of the window; the delegate subscriptions call the individual parts
        // when only they change.
        UpdateData_BackPack();
        UpdateData_EquipPack();
        UpdateData_MoneyInfo();
        UpdateData_PlayerInfo();
    }

    public void UpdateData_BackPack()
    {
        for (int i = 0; i < m_BackPackItemObjects.Count; i++)
        {
            int uiIndex = m_CurBackPackPage * PAGE_ITEM_NUM + i;
            ItemPack backpack = GameManager.PlayerDataPool.BackPack;
            // Indices past the pack size show locked slots whose click runs OnClickReSize. With a
            // size of 60, page 2 covers indices 50 to 74: its first 10 slots show contents and the
            // last 15 are locked.
            if (uiIndex < backpack.ContainerSize)
            {
                Games.Item.Item item = GameManager.PlayerDataPool.BackPack.GetItem(uiIndex);
                if (item != null)
                {
                    if (item.IsValid())
                    {
                        m_BackPackItemObjects[i].Init_Item(item, Click_BackPack_Item, true, string.Empty, true, true);
                    }
                    else
                    {
                        m_BackPackItemObjects[i].Init_Empty(null);
                    }
                }
            }
            else
            {
                m_BackPackItemObjects[i].Init_Lock(OnClickReSize);
            }
        }

        // Each page flag is lit when IsNewInPage finds a new item on that page.
        for (int i = 0; i < m_PageNewFlag.Length; ++i)
        {
            m_PageNewFlag[i].gameObject.SetActive(IsNewInPage(i));
        }

        int max = GameManager.PlayerDataPool.BackPack.ContainerSize;
        // Occupied count is the size minus the empty slots, so 60 with 15 empty displays 45 of 60.
        int occupied = max - GameManager.PlayerDataPool.BackPack.GetEmptySize();
        m_BackPackSize.text = StrDictionary.GetClientDictionaryString("#{110}", occupied, max);
    }

    public void UpdateData_EquipPack()
    {
        // The talisman button is hidden first, and DealChangeTalismanBtn at the end of this method
        // decides its final state.
        m_ChangeTalismanBtn.gameObject.SetActive(false);
        for (int i = 0; i < m_EquipItemObjects.Length; i++)
        {
            // The UI slot order differs from the equip pack's data order, so each UI index is
            // mapped through ItemTool.
            int kind = Games.Item.ItemTool.EquipBackUIIndexToDataIndex(i);
            Games.Item.Item item = GameManager.PlayerDataPool.EquipPack.GetItem(kind);
            if (item != null)
            {
                if (item.IsValid())
                {
                    m_EquipItemObjects[i].Init_Item(item, Click_EquipPack_Equip);
                }
                else
                {
                    m_EquipItemObjects[i].Init_Empty(null);
                }
            }
        }

        Utils.SetSpriteNumber(GameManager.PlayerDataPool.CombatValue, m_CombatValueNumber);
        
        // An open talisman panel is closed because its list was built from the pack contents
        // before this change.
        if(m_ChangeTalismanPanel.activeInHierarchy)
        {
            OnCloseTalismanChoosePanel();
        }

        DealChangeTalismanBtn();
    }

    public void UpdateData_MoneyInfo()
    {
        m_GoldCoin.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();
        m_SilverCoin.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
    }

    public void UpdateData_PlayerInfo()
    {
        if (ObjManager.MainPlayer != null)
        {
            m_PlayerName.text = ObjManager.MainPlayer.RoleName;
            m_VipLabel.text = ObjManager.MainPlayer.VipLevelStr();
        }
    }

    public void OnPageTabChanged(TabButton tab)
    {
        // Pages are chosen by the tab object's name. An unmatched name keeps the current page but
        // still redraws it.
        if (tab.name == "ListButton01")
        {
            m_CurBackPackPage = 0;
        }
        else if (tab.name == "ListButton02")
        {
            m_CurBackPackPage = 1;
        }
        else if (tab.name == "ListButton03")
        {
            m_CurBackPackPage = 2;
        }
        else if (tab.name == "ListButton04")
        {
            m_CurBackPackPage = 3;
        }
        else if (tab.name == "ListButton05")
        {
            m_CurBackPackPage = 4;
        }

        UpdateData_BackPack();
    }

    public void OnClickNeaten()
    {
        // If HasStallTimeToOverlap is true, the player picks between the two options: OK sends op
        // type 2 and Cancel sends op type 1. Otherwise op type 1 is sent directly.
        if (GameManager.PlayerDataPool.BackPack.HasStallTimeToOverlap())
        {
            MessageBoxController.OpenOKCancelBox(6308, -1, () => { OnClickNeatenOK(2); }, () => { OnClickNeatenOK(1); });
        }
        else
        {
            OnClickNeatenOK(1);
        }
    }

    public void OnClickNeatenOK(int opType)
    {
        CG_NEATEN_ITEMPACK_PAK pak = new CG_NEATEN_ITEMPACK_PAK();
        pak.data.PackType = 0;
        pak.data.OpType = opType;
        pak.SendPacket();
    }

    /// <summary>
    /// The item parameter is not read; it only matches the click delegate that Init_Lock accepts.
    /// </summary>
    public void OnClickReSize(Games.Item.Item null_tem)
    {
        int unlockIndex = GameManager.PlayerDataPool.BackPackUnlockIndex;
        // Looks up the row for the next unlock step after the current index. A missing row shows
        // notice 128 instead.
        Games.Table.Tab_UnlockBackPack tab = Games.Table.TableManager.GetUnlockBackPackByID(unlockIndex + 1, 0);
        if (tab != null)
        {
            if (ObjManager.MainPlayer == null) return;
            if (tab.RequireLevel > ObjManager.MainPlayer.Level)
            {
                Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{129}", tab.RequireLevel));
                return;
            }

            string msg = string.Empty;
            // The prompt names the YuanBao cost when it is positive and the gold coin cost
            // otherwise. The OK lambda captures the row so that both costs reach OnClickReSizeOK.
            if (tab.YuanBaoNum > 0)
            {
                msg = StrDictionary.GetClientDictionaryString("#{134}", tab.YuanBaoNum);
            }
            else if (tab.GoldCoinNum > 0)
            {
                msg = StrDictionary.GetClientDictionaryString("#{133}", tab.GoldCoinNum);
            }

            MessageBoxController.OpenOKCancelBox(msg, null,
                () => {OnClickReSizeOK(tab.YuanBaoNum, tab.GoldCoinNum); }, null);
        }
        else
        {
            Utils.CentreNotice(128);
        }
    }

    public void OnClickReSizeOK(int yuanbaoNum, int gcoinNum)
    {
        // If unbound YuanBao is below the required amount, a box offering the shopping mall opens
        // instead of sending the unlock.
        if (GameManager.PlayerDataPool.GetMoney_YuanBao() < yuanbaoNum)
        {
            MessageBoxController.OpenOKCancelBox(3683, -1, () =>
            {
                ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
            }, null);
            return;
        }

        CG_ITEMPACK_UNLOCK_PAK pak = new CG_ITEMPACK_UNLOCK_PAK();
        pak.data.packtype = 0;
        pak.data.type = 1;
        pak.SendPacket();
    }

    public void OnClickStoragePack()
    {
        // When remote storage is closed by VIP rules, the notice shown depends on whether VIP is
        // enabled in the config.
        if (Games.GlobeDefine.VipHelper.Vip_IsOpenRemoteStorage() == false)
        {
            if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenVip)
            {
                Utils.CentreNotice(5718);
            }
            else
            {
                Utils.CentreNotice(4205);
            }
            return;
        }

        // The callback that reopens the knapsack UI is stored in UIManager before the warehouse is
        // shown.
        UIManager.m_delAfterStart = () => { UIManager.ShowUI(UIInfo.Knapsack); };

        UIManager.ShowUI(UIInfo.WareHouse);
    }

    public void Click_BackPack_Item(Games.Item.Item item)
    {
        if (item != null && item.IsValid())
        {
            // Equipment opens the equipment tooltip in its unequipped form; any other item opens
            // the normal item tooltip.
            if (item.IsEquipMent())
            {
                EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.UnEquiped);
            }
            else
            {
                ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Normal);
            }
        }
    }

    public void Click_EquipPack_Equip(Games.Item.Item item)
    {
        if (item != null && item.IsValid())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Equiped);
        }
    }

    public bool IsNewInPage(int pageIndex)
    {
        // Only page indices 0 to 4 are checked; any other value counts as having nothing new.
        if (pageIndex >= 5 || pageIndex < 0) return false;

        for (int i = 0; i < PAGE_ITEM_NUM; i++)
        {
            int uiIndex = pageIndex * PAGE_ITEM_NUM + i;
            Games.Item.Item item = GameManager.PlayerDataPool.BackPack.GetItem(uiIndex);
            if (item != null && item.IsValid())
            {
                // An item counts as new when its Guid is in the backpack's NewItemList; the first
                // match ends the scan.
                if (GameManager.PlayerDataPool.BackPack.NewItemList.Contains(item.Guid))
                {
                    return true;
                }
            }
        }
        return false;
    }

    public void OnOpenTalismanChoosePanel()
    {
        m_ChangeTalismanPanel.gameObject.SetActive(true);
        ShowTalismanItems();
    }

    public void OnCloseTalismanChoosePanel()
    {
        m_ChangeTalismanPanel.gameObject.SetActive(false);
    }

    private void ShowTalismanItems()
    {
        Utils.CleanGrid(m_FastEquipTalismanListRoot.gameObject);
        // Collects backpack items that are valid, are talismans and can be equipped.
        List<Games.Item.Item> itemTalismenList = new List<Games.Item.Item>();
        itemTalismenList.Clear();
        ItemPack knapsack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
        for (int i = 0; i < knapsack.ContainerSize; i++)
        {
            Games.Item.Item item = knapsack.GetItem(i);
            if (item == null) continue;

            if (item.IsValid() == false) continue;

            if (item.IsTalisman() == false) continue;

            if (item.IsCanEquip())
            {
                itemTalismenList.Add(item);
            }
        }

        // Sorts by combat value, highest first: items at 500 and 800 are listed 800, then 500.
        itemTalismenList.Sort((Games.Item.Item a, Games.Item.Item b) =>
        {
            return b.GetCombatValue() - a.GetCombatValue();
        });

        int childCount = 0;
        foreach(Games.Item.Item item in itemTalismenList)
        {
            GameObject itemObj = AssetManager.InstantiateObjToParent
                                            (m_FastEquipTalismanItem.gameObject,
                                            m_FastEquipTalismanListRoot.gameObject.transform,
                                             (childCount + 1000).ToString());

            if (itemObj != null)
            {
                FastEquipTalismanItem fastItem = itemObj.GetComponent<FastEquipTalismanItem>();
                if (null != fastItem)
                {
                    fastItem.InitFastItem(item);
                    if (fastItem.m_packItem != null)
                    {
                        fastItem.m_packItem.Init_Item(item, null);
                    }
                }
            }
            m_FastEquipTalismanListRoot.Reposition();
        }
    }

    public void Click_EquipPack_UnEquiped(Games.Item.Item item)
    {
        if (item != null && item.IsValid())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.UnEquiped);
        }
    }

    private void DealChangeTalismanBtn()
    {
        // The button appears only when a valid item sits in the EQUIP_POS_OPERATIONAL slot and the
        // backpack holds at least one valid talisman. The scan stops at the first talisman found.
        Games.Item.Item _talismanEquipedItem = GameManager.PlayerDataPool.EquipPack.GetItem((int)EQUIP_POS.EQUIP_POS_OPERATIONAL);
        if (_talismanEquipedItem == null)
        {
            m_ChangeTalismanBtn.gameObject.SetActive(false);
            return;
        }

        if (_talismanEquipedItem.IsValid() == false)
        {
            m_ChangeTalismanBtn.gameObject.SetActive(false);
            return;
        }

        //检查背包是否有可装备法宝
        bool _findTalismanCanEquipInKnapsack = false;
        ItemPack knapsack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
        for (int i = 0; i < knapsack.ContainerSize; i++)
        {
            Games.Item.Item item = knapsack.GetItem(i);
            if (item == null) continue;

            if (item.IsValid() == false) continue;

            if (item.IsTalisman())
            {
                _findTalismanCanEquipInKnapsack = true;
                break;
            }
        }
        m_ChangeTalismanBtn.gameObject.SetActive(_findTalismanCanEquipInKnapsack);
    }

    public void OnBePowerClick()
    {
        // The tips open only with a main player, the feature enabled in the config and a level of
        // at least 16. Each failing check shows its own notice.
        if (ObjManager.MainPlayer == null) return;
        if (!GlobeVar._GameConfig.OpenPowerUpTips)
        {
            Utils.CentreNotice(885);
            return;
        }
        if (ObjManager.MainPlayer.Level < 16)
        {
            Utils.CentreNotice(6591);
            return;
        }
        UIManager.ShowUI(UIInfo.PowerUpTips);
        // Opening the tips UI is followed by a packet with optType 0.
        CG_POWERUPTIPS_OPT_PAK req = new CG_POWERUPTIPS_OPT_PAK();
        req.data.optType = 0;
        req.SendPacket();
    }
}
