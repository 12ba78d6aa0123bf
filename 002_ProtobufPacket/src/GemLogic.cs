/*
 * Drives the gem inlay panel: the player picks an equipment button and a gem hole, then sees the
 * inlaid gem, a list of matching backpack gems, the put or take cost and the set bonus, and can
 * send put or take packets. Every view reads two selections, m_CurSelectEquipIndex (a UIIndex) and
 * m_CurSelectGemIndex, so each click handler stores its index first and then reruns the Update
 * methods that read it. Pack changes arrive through PlayerData delegates, which are held only
 * while the panel is enabled. Trips to the shop or the level-up view pass state through
 * GameManager.PlayerDataPool, which OnEnable reads once to restore the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;
using UnityEngine;

public class GemLogic : MonoBehaviour
{
    /// <summary>
    /// Number of gems a set tier needs. It is compared with Tab_GemSetAttr.GemNum to split tiers
    /// into 3-gem and 4-gem sets, and UpdateGemSetAttr uses it as the minimum qualifying gem count.
    /// </summary>
    private const int GEM_3SLOTSET_NUM = 3;
    private const int GEM_4SLOTSET_NUM = 4;

    /// <summary>
    /// Order of the equipment buttons on the left; the same index selects entries of m_EquipSlot
    /// and m_LittleGemIcon. It is not the EquipPackSlot value: GetEquipPackSlot and
    /// GetEquipUIIindex convert in each direction. MAX comes after the ten slots.
    /// </summary>
    public enum UIIndex
    {
        RING = 0,
        NECKLACE,
        AMULET,
        JADE,

        WEAPON,
        HAT,
        ARMOR,
        PANTS,
        GLOVE,
        SHOES,
        MAX,
    }

    /// <summary>
    /// Indexed by UIIndex. Each entry is initialized empty with its own click callback; a null
    /// entry skips both that button and its little gem icon.
    /// </summary>
    public KnapsackItem[] m_EquipSlot = null;
    /// <summary>
    /// Per-hole arrays, indexed by hole number like m_CurSelectGemIndex. UpdateGemSlot walks only
    /// up to the shortest of its six arrays.
    /// </summary>
    public GameObject[] m_GemSlot = null;
    public KnapsackItem[] m_GemSlotItem = null;
    public UILabel[] m_GemNameLabel = null;
    public UILabel[] m_GemAttrLabel = null;
    public UISprite[] m_GemAddSprite = null;
    public UISprite[] m_GemOpenSlotSprite = null;
    public UISprite[] m_GemSlotSelectSprite = null;
    public UILabel m_CostLabel = null;
    public UIGrid m_GemItemGrid = null;
    public GemItem m_GemItem = null;
    public UIButton m_PutButton = null;
    public UIButton m_TakeButton = null;
    public UIButton m_OpenSlotButton = null;
    public GameObject m_LevelUpObject = null;
    public GameObject m_CompoundObject = null;
    public UILabel m_DefaultLabel = null;
    public LittleGemItem[] m_LittleGemIcon = null;

    public UISprite m_3SlotGemSetAttrDisable = null;
    public UISprite m_4SlotGemSetAttrDisable = null;
    public UILabel m_3SlotGemSetAttrLevel = null;
    public UILabel m_4SlotGemSetAttrLevel = null;
    public UILabel m_3SlotGemSetAttrCondition = null;
    public UILabel m_4SlotGemSetAttrCondition = null;
    public GameObject m_GemSetAttrTips = null;
    public UILabel m_GemSetAttrTotalLable = null;
    public GameObject m_3SlotGemSetObject = null;
    public GameObject m_4SlotGemSetObject = null;
    
    /// <summary>
    /// Shown while the main player's level is below m_OpenEquipGemLevel, hidden at or above it.
    /// </summary>
    public UISprite[] m_GemOpenSlotLevelLockSprite = null;

    /// <summary>
    /// Shown or hidden together by the m_IsOpenEquipGem config switch.
    /// </summary>
    public GameObject[] m_EquipSlotForEquipGem = null;

    public UISprite m_3SlotGemSetTipsRed = null;
    public UISprite m_4SlotGemSetTipsRed = null;

    /// <summary>
    /// Red point on the fourth hole; Update4SlotGemFirstRed decides whether it shows.
    /// </summary>
    public UISprite m_4SlotGemFirstRed = null;

    //左边当前的装备 Equip
    int m_CurSelectEquipIndex = 0;
    //右边当前孔位 Gem
    public int m_CurSelectGemIndex = 0;
    //当前选中的宝石
    public Games.Item.Item m_CurSelectGemItem = null;

    /// <summary>
    /// GemItem components currently in the grid, rebuilt from scratch by UpdateGemItem.
    /// OnClickGemItem marks the selection across them, and OnClickCompound checks whether any
    /// exist.
    /// </summary>
    List<GemItem> m_GemItemObjects = new List<GemItem>();

    /// <summary>
    /// Full multi-line tier lists built by JoinGemAttrTotalString on each UpdateGemSetAttr; they
    /// are displayed only later, when a tips button is clicked.
    /// </summary>
    private string m_3SlotTotalString = string.Empty;
    private string m_4SlotTotalString = string.Empty;

    /// <summary>
    /// Holds the last instance to run Awake and is cleared in OnDestroy, so Instance() returns null
    /// before the panel is created or after it is destroyed.
    /// </summary>
    static GemLogic m_Instance = null;
    public static GemLogic Instance()
    {
        return m_Instance;
    }
    void Awake()
    {
        m_Instance = this;
    }

    void OnEnable()
    {
        // The selection is reset to the first equipment button and the first hole on every enable,
        // before any restore below.
        m_CurSelectEquipIndex = 0;
        m_CurSelectGemIndex = 0;
        m_CurSelectGemItem = null;

        // Each += here needs its -= in OnDisable; a second subscription to the same delegate would
        // run the handler twice for each change.
        PlayerData.delegateBackPackItemChanged += this.UpdateGemItem;
        PlayerData.delegateBackPackItemChanged += this.UpdateGemSlot;
        PlayerData.delegateEquipPackItemChanged += this.UpdateEquipSlot;

        CloseLevelUp();
        CloseCompound();

        // Registers this panel with the intensity controller and marks the gem tab as current, but
        // only when that controller exists.
        if ( EquipIntensityController.Instance() != null )
        {
            EquipIntensityController.Instance().Gem = this;
            EquipIntensityController.Instance().CurSelectTab = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_GEM;
        }

        // InitInfo runs before the restore branches so the default selection is drawn; the
        // branches then reselect on top of it.
        InitInfo();

        // GEM_MAIN restores a selection. With mEIEquip set, a gem selects a hole that fits it
        // (found by GemData.GetSlotFitForGem) and the gem itself, while a piece of equipment
        // selects its button. Without mEIEquip, mEIParam1 holds an equip pack slot and mEIParam2 a
        // hole index, as written by OnClickOpenGemShop.
        if (GameManager.PlayerDataPool.mEIGemType == EquipIntensityController.TAB_GEM_TYPE.GEM_MAIN)
        {
            if (GameManager.PlayerDataPool.mEIEquip != null)
            {
                if (GameManager.PlayerDataPool.mEIEquip.IsGem())
                {
                    int slotType = 0;
                    int slotIndex = 0;
                    GemData.GetSlotFitForGem(GameManager.PlayerDataPool.mEIEquip, ref slotType, ref slotIndex);
                    ChooseSlotAndItem(GameManager.PlayerDataPool.mEIEquip, slotType, slotIndex);
                    GameManager.PlayerDataPool.mEIEquip = null;
                }
                else if (GameManager.PlayerDataPool.mEIEquip.IsEquipMent())
                {
                    int equipSlot = GameManager.PlayerDataPool.mEIEquip.GetEquipPackIndex();
                    OnClickEquipSlot(GetEquipUIIindex(equipSlot));
                    GameManager.PlayerDataPool.mEIEquip = null;
                }
            }
            else
            {
                int equipSlot = GameManager.PlayerDataPool.mEIParam1;
                int gemIndex = GameManager.PlayerDataPool.mEIParam2;
                OnClickEquipSlot(GetEquipUIIindex(equipSlot));
                OnClickGemSlot(gemIndex);
                // Reset to -1 so these values are not reused on a later enable.
                GameManager.PlayerDataPool.mEIParam1 = -1;
                GameManager.PlayerDataPool.mEIParam2 = -1;
            }
        }

        // GEM_LEVELUP selects the stored slot and hole, then opens the level-up view.
        // OnClickLevelUp still refuses an empty hole or a gem at max level. The params are left
        // unchanged in this branch.
        if (GameManager.PlayerDataPool.mEIGemType == EquipIntensityController.TAB_GEM_TYPE.GEM_LEVELUP)
        {
            int equipSlot = GameManager.PlayerDataPool.mEIParam1;
            int gemIndex = GameManager.PlayerDataPool.mEIParam2;
            OnClickEquipSlot(GetEquipUIIindex(equipSlot));
            OnClickGemSlot(gemIndex);
            OnClickLevelUp();
        }

        // The hand-off is consumed once; the next enable starts from the defaults unless something
        // sets it again.
        GameManager.PlayerDataPool.mEIGemType = EquipIntensityController.TAB_GEM_TYPE.GEM_INVALID;

        // The set-bonus areas are shown only when the config enables gem sets.
        m_3SlotGemSetObject.gameObject.SetActive(GlobeVar._GameConfig.m_bIsOpenGemSet);
        m_4SlotGemSetObject.gameObject.SetActive(GlobeVar._GameConfig.m_bIsOpenGemSet);

        UpdateGemSetRedPoint();
        Update4SlotGemFirstRed();
    }

    void OnDisable()
    {
        // Removes the same three handlers added in OnEnable, so a disabled panel is not refreshed
        // by pack changes.
        PlayerData.delegateBackPackItemChanged -= this.UpdateGemItem;
        PlayerData.delegateBackPackItemChanged -= this.UpdateGemSlot;
        PlayerData.delegateEquipPackItemChanged -= this.UpdateEquipSlot;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void InitInfo()
    {
        // Draws the equipment buttons, the holes and the gem list, then replays both clicks for
        // the current selection. OnClickEquipSlot itself reruns UpdateGemSlot, UpdateGemItem and
        // OnClickGemSlot, so the selection frames, the cost and the buttons are also set.
        UpdateEquipSlot();
        UpdateGemSlot();
        UpdateGemItem();

        OnClickEquipSlot(m_CurSelectEquipIndex);
        OnClickGemSlot(m_CurSelectGemIndex);
    }

    // update ui with data
    public void UpdateEquipSlot()
    {
        // Without an equip pack nothing in the left column is redrawn, but the lock sprites and
        // equip-gem switches below still update.
        ItemPack equipPack = GameManager.PlayerDataPool.EquipPack;
        if (equipPack != null)
        {
            // Walks only as far as the shorter of the two arrays. Each little gem icon receives
            // the EquipPackSlot value, not the UI index.
            for (int i = 0; (i < m_EquipSlot.Length) && (i < m_LittleGemIcon.Length); ++i)
            {
                if (m_EquipSlot[i] != null)
                {
                    m_LittleGemIcon[i].InitInfo(GetEquipPackSlot(i));
                    m_EquipSlot[i].Init_Empty(GetEquipSlotCallBack(i));
                }
            }

            UpdateEquipSlotSelect();
        }

        // When MainPlayer is null, the lock sprites keep whatever state they already had.
        if (ObjManager.MainPlayer != null)
        {
            if (ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_OpenEquipGemLevel)
            {
                for (int i = 0; i < m_GemOpenSlotLevelLockSprite.Length; ++i)
                {
                    if (m_GemOpenSlotLevelLockSprite[i] != null)
                    {
                        m_GemOpenSlotLevelLockSprite[i].gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                for (int i = 0; i < m_GemOpenSlotLevelLockSprite.Length; ++i)
                {
                    if (m_GemOpenSlotLevelLockSprite[i] != null)
                    {
                        m_GemOpenSlotLevelLockSprite[i].gameObject.SetActive(true);
                    }
                }
            }
        }

        if (GlobeVar._GameConfig.m_IsOpenEquipGem)
        {
            for (int i = 0; i < m_EquipSlotForEquipGem.Length; ++i)
            {
                if (m_EquipSlotForEquipGem[i] != null)
                {
                    m_EquipSlotForEquipGem[i].SetActive(true);
                }
            }
        }
        else
        {
            for (int i = 0; i < m_EquipSlotForEquipGem.Length; ++i)
            {
                if (m_EquipSlotForEquipGem[i] != null)
                {
                    m_EquipSlotForEquipGem[i].SetActive(false);
                }
            }
        }
    }

    public void UpdateGemSlot()
    {
        // Redraws the holes for the selected equipment. An open hole with a gem takes its icon,
        // name and attribute text from the gem id. An open empty hole shows the add sprite and a
        // prompt only if GemData.HasGemFitForSlot finds a fitting gem. A locked hole shows the
        // level that opens it. The method ends by moving the selection frame and recomputing the
        // set bonus, so callers need not do those separately.
        GemData gemData = GameManager.PlayerDataPool.GemData;
        int equipSlot = GetEquipPackSlot(m_CurSelectEquipIndex);

        for (int i = 0; i < m_GemSlotItem.Length && i < m_GemNameLabel.Length && i < m_GemAttrLabel.Length && i < m_GemAddSprite.Length && i < m_GemOpenSlotSprite.Length && i < m_GemSlot.Length; ++i)
        {
            if (GemData.IsGemIndexLevelOpen(equipSlot, i))
            {
                int gemId = gemData.GetGemId(equipSlot, i);
                // A gem id of -1 means the hole is open but holds no gem.
                if (gemId != -1)
                {
                    // part icon infomation
                    Games.Item.Item item = new Games.Item.Item();
                    // A temporary item built from the id alone supplies the icon and name. It is
                    // marked bound, and clicking it opens the info tips.
                    item.DataID = gemId;
                    item.Bind = true;

                    m_GemSlotItem[i].Init_Item(item, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips), false);

                    // part name information
                    m_GemNameLabel[i].text = item.GetName();
                    m_GemAttrLabel[i].text = GemData.GetGemAttrString(gemId);
                    m_GemAddSprite[i].gameObject.SetActive(false);
                    m_GemOpenSlotSprite[i].gameObject.SetActive(false);
                    //part active infomation
                    m_GemSlot[i].SetActive(true);
                }
                else
                {
                    // part icon infomation
                    if (GemData.HasGemFitForSlot(equipSlot))
                    {
                        // Init_Empty(null) gives the empty hole no click handler; the hole object
                        // itself still stays active.
                        m_GemSlotItem[i].Init_Empty(null);
                        //part name information
                        m_GemNameLabel[i].text = StrDictionary.GetClientDictionaryString("#{1842}");
                        m_GemAttrLabel[i].text = string.Empty;
                        m_GemAddSprite[i].gameObject.SetActive(true);
                        m_GemOpenSlotSprite[i].gameObject.SetActive(false);

                        //part active infomation
                        m_GemSlot[i].SetActive(true);
                    }
                    else
                    {
                        //part icon infomation
                        m_GemSlotItem[i].Init_Empty(null);
                        //part name information
                        m_GemNameLabel[i].text = string.Empty;
                        m_GemAttrLabel[i].text = string.Empty;
                        m_GemAddSprite[i].gameObject.SetActive(false);
                        m_GemOpenSlotSprite[i].gameObject.SetActive(false);

                        //part active infomation
                        m_GemSlot[i].SetActive(true);
                    }
                }
            }
            else
            {
                // Utils.CalcSamsara splits the opening level into samsara and level. When samsara
                // is above 0 and m_bOpenSamsaraShow is off, the level text is replaced by a fixed
                // message.
                int level = GemData.GetGemOpenLevelByIndex(equipSlot, i);
                int samsara = 0;
                int level2 = 0;
                Utils.CalcSamsara(level, ref samsara, ref level2);
                string levelName = Utils.GetLevelName(level);
                //part icon infomation
                m_GemSlotItem[i].Init_Lock(null);
                //part name information
                m_GemNameLabel[i].text = StrDictionary.GetClientDictionaryString("#{1841}", levelName);
                m_GemAttrLabel[i].text = string.Empty;
                m_GemAddSprite[i].gameObject.SetActive(false);
                m_GemOpenSlotSprite[i].gameObject.SetActive(false);

                if (samsara > 0 && !GlobeVar._GameConfig.m_bOpenSamsaraShow)
                {
                    m_GemNameLabel[i].text = StrDictionary.GetClientDictionaryString("#{5757}");
                }
            }
        }

        // slot selection
        UpdateGemSlotSelect();

        // gem set attribute
        UpdateGemSetAttr();
    }

    public void UpdateGemSetAttr()
    {
        // Collects every set tier from the table for the selected equip slot, as id to required
        // gem level, split by whether the tier needs 3 or 4 gems. Each set is sorted by level,
        // ascending, and scanned for the highest level whose GemData.GemCountGreaterLevel count
        // reaches the needed number. Example: 3-gem tiers at levels 4, 6 and 8 with counts 4, 3
        // and 1 give an active level of 6, because only one gem qualifies for level 8.
        int curSelectEquipSlot = GetSelectEquipSlot();
        Dictionary<int, int> gemAttrSet3 = new Dictionary<int, int>(); // id, level
        Dictionary<int, int> gemAttrSet4 = new Dictionary<int, int>(); // id, level
        foreach (KeyValuePair<int, List<Tab_GemSetAttr>> pair in TableManager.GetGemSetAttr())
        {
            // Only the first row of each table entry is read; empty entries are skipped.
            if (pair.Value.Count <= 0)
            {
                continue;
            }

            if (pair.Value[0].EquipSlot != curSelectEquipSlot)
            {
                continue;
            }

            // Tiers whose GemNum is neither 3 nor 4 are ignored.
            if (pair.Value[0].GemNum == GEM_3SLOTSET_NUM)
            {
                gemAttrSet3.Add(pair.Value[0].Id, pair.Value[0].GemLevel);
            }
            else if (pair.Value[0].GemNum == GEM_4SLOTSET_NUM)
            {
                gemAttrSet4.Add(pair.Value[0].Id, pair.Value[0].GemLevel);
            }
        }
        Dictionary<int, int> gemAttrSet3Sorted = gemAttrSet3.OrderBy(p => p.Value).ToDictionary(o => o.Key, p => p.Value);
        Dictionary<int, int> gemAttrSet4Sorted = gemAttrSet4.OrderBy(p => p.Value).ToDictionary(o => o.Key, p => p.Value);

        // Level 0 with id -1 means no tier is active. The > comparison keeps the highest
        // qualifying level when several tiers pass.
        int gemAttrSetMax3Level = 0;
        int gemAttrSetMax3Id = -1;
        int gemAttrSetMax4Level = 0;
        int gemAttrSetMax4Id = -1;
        foreach (KeyValuePair<int, int> pair in gemAttrSet3Sorted)
        {
            if (GemData.GemCountGreaterLevel(curSelectEquipSlot, pair.Value) >= GEM_3SLOTSET_NUM)
            {
                if (pair.Value > gemAttrSetMax3Level)
                {
                    gemAttrSetMax3Id = pair.Key;
                    gemAttrSetMax3Level = pair.Value;
                }
            }
        }
        foreach (KeyValuePair<int, int> pair in gemAttrSet4Sorted)
        {
            if (GemData.GemCountGreaterLevel(curSelectEquipSlot, pair.Value) >= GEM_4SLOTSET_NUM)
            {
                if (pair.Value > gemAttrSetMax4Level)
                {
                    gemAttrSetMax4Id = pair.Key;
                    gemAttrSetMax4Level = pair.Value;
                }
            }
        }
        if (gemAttrSetMax3Id >= 0 && gemAttrSetMax3Level > 0)
        {
            // Active: the disabled overlay is hidden and the short labels show the active level in
            // the active style.
            m_3SlotGemSetAttrDisable.gameObject.SetActive(false);
            SetGemSetShortLabel(m_3SlotGemSetAttrLevel, m_3SlotGemSetAttrCondition, GEM_3SLOTSET_NUM, gemAttrSetMax3Level, true);
        }
        else
        {
            // Inactive: the overlay shows and both labels are cleared. If any tier exists, the
            // first tier of the level-sorted set is then written in the inactive style; with no
            // tiers both labels stay empty.
            m_3SlotGemSetAttrDisable.gameObject.SetActive(true);
            m_3SlotGemSetAttrLevel.text = string.Empty;
            m_3SlotGemSetAttrCondition.text = string.Empty;
            if (gemAttrSet3Sorted.Count > 0)
            {
                int gemSlotSet3Level = gemAttrSet3Sorted.First().Value; 
                SetGemSetShortLabel(m_3SlotGemSetAttrLevel, m_3SlotGemSetAttrCondition, GEM_3SLOTSET_NUM, gemSlotSet3Level, false);
            }
        }
        if (gemAttrSetMax4Id >= 0 && gemAttrSetMax4Level > 0)
        {
            m_4SlotGemSetAttrDisable.gameObject.SetActive(false);
            SetGemSetShortLabel(m_4SlotGemSetAttrLevel, m_4SlotGemSetAttrCondition, GEM_4SLOTSET_NUM, gemAttrSetMax4Level, true);
        }
        else
        {
            m_4SlotGemSetAttrDisable.gameObject.SetActive(true);
            m_4SlotGemSetAttrLevel.text = string.Empty;
            m_4SlotGemSetAttrCondition.text = string.Empty;
            if (gemAttrSet4Sorted.Count > 0)
            {
                int gemSlotSet4Level = gemAttrSet4Sorted.First().Value;
                SetGemSetShortLabel(m_4SlotGemSetAttrLevel, m_4SlotGemSetAttrCondition, GEM_4SLOTSET_NUM, gemSlotSet4Level, false);
            }
        }
        // The cached tip text marks the tier whose level equals the active level; with no active
        // tier that level is 0.
        JoinGemAttrTotalString(gemAttrSet3Sorted, gemAttrSetMax3Level, GEM_3SLOTSET_NUM);
        JoinGemAttrTotalString(gemAttrSet4Sorted, gemAttrSetMax4Level, GEM_4SLOTSET_NUM);
    }
    // gem item of gem panel 
    public void UpdateGemItem()
    {
        // Rebuilds the gem list for the selected slot from scratch. It filters the backpack,
        // sorts, may insert one recommended gem at the front, then instantiates a GemItem for each
        // gem whose type matches the slot's gem type. Both the tracking list and the grid are
        // cleared first, so old entries neither linger on screen nor stay selectable.
        m_GemItemObjects.Clear();
        m_GemItemGrid.gameObject.SetActive(true);
        Utils.CleanGrid(m_GemItemGrid.gameObject);

        ItemPack itemPack = GameManager.PlayerDataPool.BackPack;
        // The filter arguments choose which backpack items are offered here; the type check below
        // narrows them to the selected slot.
        List<Games.Item.Item> filterGemItems = ItemTool.ItemFilter(itemPack, 2, 3);

        // Sorting must come before the insert, because InsertHighPriorityGem reads the first
        // matching entry as the highest priority already in the list.
        SortGemItemByPriority(filterGemItems, GetEquipPackSlot(m_CurSelectEquipIndex));
        InsertHighPriorityGem(filterGemItems, GetEquipPackSlot(m_CurSelectEquipIndex));

        // Only the first instantiated gem can be marked recommended: isRecommend drops to false
        // after it, whether or not it qualified. It also needs an attribute not already on the
        // equipment, plus a priority above 0 when the hole is empty, or above the inlaid gem's
        // priority when the hole is filled.
        bool isRecommend = true;

        for (int i = 0; i < filterGemItems.Count; ++i)
        {
            Games.Item.Item item = filterGemItems[i];
            if (item != null && item.IsValid() && item.GetGemType() == GemData.GetSlotGemType(GetEquipPackSlot(m_CurSelectEquipIndex)))
            {
                // Objects are named i + 1000, so up to 9000 entries every name has four digits and
                // name order matches list order.
                GameObject itemObj = AssetManager.InstantiateObjToParent(m_GemItem.gameObject, m_GemItemGrid.gameObject.transform, (i + 1000).ToString());
                if (itemObj != null)
                {
                    GemItem gemItem = itemObj.GetComponent<GemItem>();
                    if (gemItem != null)
                    {
                        gemItem.InitInfo(item, GemItem.TYPE.MAIN);

                        m_GemItemObjects.Add(gemItem);

                        // 推荐
                        if (isRecommend && !GemData.HaveSameAttrGem(GetEquipPackSlot(m_CurSelectEquipIndex), item.DataID))
                        {
                            int currentGemId = GetCurSelectGemSlotId();
                            if (currentGemId == -1)
                            {
                                // 当前未装备宝石，推荐显示优先级最靠前的
                                if (item.GetGemPriority() > 0)
                                {
                                    gemItem.SetRecommend(true);
                                }
                            }
                            else
                            {
                                // 当前孔已装备宝石，选择优先级更高的宝石才能显示推荐
                                Games.Item.Item item2 = new Games.Item.Item();
                                item2.DataID = currentGemId;
                                if (item2.GetGemPriority() < item.GetGemPriority())
                                {
                                    gemItem.SetRecommend(true);
                                }
                            }                           
                        }
                        isRecommend = false;

                        // Gems whose attribute already exists on this equipment are faded with
                        // Utils.FadeToGray; all others are explicitly restored.
                        if (GemData.HaveSameAttrGem(GetEquipPackSlot(m_CurSelectEquipIndex), item.DataID))
                        {
                            Utils.FadeToGray(true, gemItem.gameObject);
                        }
                        else
                        {
                            Utils.FadeToGray(false, gemItem.gameObject);
                        }
                    }
                }
            }
        }

        // Reposition runs once, after all children are added.
        m_GemItemGrid.Reposition();

        // With nothing listed, a default text replaces the list.
        if (m_GemItemObjects.Count > 0)
        {
            m_DefaultLabel.gameObject.SetActive(false);
        }
        else
        {
            m_DefaultLabel.gameObject.SetActive(true);
            m_DefaultLabel.text = StrDictionary.GetClientDictionaryString("#{2451}");
        }
    }

    public void SortGemItemByPriority(List<Games.Item.Item> gemList, int equipSlot)
    {
        // Puts gems whose attribute is not yet on the equipment first; within each group, higher
        // GetGemPriority comes first. Example: A with priority 5 and a new attribute, B with
        // priority 9 and a duplicate attribute, and C with priority 7 and a new attribute sort as
        // C, A, B.
        gemList.Sort(delegate (Games.Item.Item x, Games.Item.Item y)
        {
            // Two gems that both share an attribute, or both do not, are ordered by priority.
            if (GemData.HaveSameAttrGem(equipSlot, x.DataID) && !GemData.HaveSameAttrGem(equipSlot, y.DataID))
            {
                return 1;
            }
            else if (GemData.HaveSameAttrGem(equipSlot, y.DataID) && !GemData.HaveSameAttrGem(equipSlot, x.DataID))
            {
                return -1;
            }
            else
            {
                // Comparing y with x gives descending priority.
                return y.GetGemPriority().CompareTo(x.GetGemPriority());
            }
        }
        );
    }

    public void InsertHighPriorityGem(List<Games.Item.Item> gemList, int equipSlot)
    {
        // May put one extra gem at the front of gemList, built from the gem table rather than
        // taken from the backpack. The candidate is the highest-priority level-1 gem for the
        // player's profession that matches the slot's gem type and adds a new attribute. It must
        // beat the best matching gem already in the list and, when the hole is filled, the inlaid
        // gem too. Nothing happens without a main player.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // 获取宝石背包内最高推荐值gem.
        int highestGemPriority = 0;
        // Because gemList is already sorted, the first gem of the right type with a new attribute
        // holds the highest priority in the list. If none qualifies, the threshold stays 0.
        for (int i = 0; i < gemList.Count; ++i)
        {
            if (gemList[i] != null
                && gemList[i].GetGemType() == GemData.GetSlotGemType(equipSlot)
                && !GemData.HaveSameAttrGem(equipSlot, gemList[i].DataID))
            {
                highestGemPriority = gemList[i].GetGemPriority();
                break;
            }
        }

        int curPlayerProfession = ObjManager.MainPlayer.Profession;
        int currentGemId = GetCurSelectGemSlotId();
        Dictionary<int, int> gemAttrInfo = new Dictionary<int, int>();
        // 获取对应职业下的推荐列表.
        foreach (var pair in TableManager.GetGemAttr())
        {
            // Only level-1 rows are collected, each with its priority for the current profession.
            if (pair.Value.Count > 0 && pair.Value[0].Level == 1)
            {
                var gemId = pair.Value[0].Id;
                var gemPriority = pair.Value[0].GetPrioritybyIndex(curPlayerProfession);
                gemAttrInfo.Add(gemId, gemPriority);
            }
        }
        // Ordered by descending priority, so the first accepted candidate is the best one.
        gemAttrInfo = gemAttrInfo.OrderByDescending(p => p.Value).ToDictionary(o => o.Key, p => p.Value);
        //遍历推荐的宝石, 并且满足以下条件才插入.（优先级大于0；优先级大于插入列表最高gem优先级；宝石类型与待镶嵌部位一致；不是已镶嵌部位已用宝石;并且优先级高于已镶嵌宝石.）
        foreach (var recommendGemID in gemAttrInfo)
        {
            Games.Item.Item testGem = new Games.Item.Item();
            testGem.DataID = recommendGemID.Key;

            if (testGem.GetGemType() == GemData.GetSlotGemType(equipSlot)
                && !GemData.HaveSameAttrGem(equipSlot, recommendGemID.Key))
            {
                // Example: the best listed gem has priority 5, the hole is empty, and candidates
                // with priority 8 and 6 come in that order. If 8 passes the type and attribute
                // checks, it beats 5, is inserted, and break ends the scan, so at most one gem is
                // added. If 8 failed the type check, 6 would be tried next.
                if (currentGemId == -1)
                {
                    // 当前未装备宝石
                    if (recommendGemID.Value > 0 && recommendGemID.Value > highestGemPriority)
                    {
                        gemList.Insert(0, testGem);
                        break;
                    }
                }
                else
                {
                    // 当前装备宝石.
                    Games.Item.Item currentGem = new Games.Item.Item();
                    currentGem.DataID = currentGemId;
                    if (recommendGemID.Value > currentGem.GetGemPriority() && recommendGemID.Value > highestGemPriority)
                    {
                        gemList.Insert(0, testGem);
                        break;
                    }
                }
            }
        }
    }

    // slot & gem selection
    public void UpdateEquipSlotSelect()
    {
        // Marks only the button at m_CurSelectEquipIndex as selected; null entries are skipped.
        for (int i = 0; i < m_EquipSlot.Length; ++i)
        {
            if (m_EquipSlot[i] != null)
            {
                // 当前物品的位置
                if (i == m_CurSelectEquipIndex)
                {
                    m_EquipSlot[i].SelectItem(true);/* set active */
                }
                else
                {
                    m_EquipSlot[i].SelectItem(false);
                }
            }
        }
    }

    public void UpdateGemSlotSelect()
    {
        // Shows the frame only on the hole at m_CurSelectGemIndex; an index outside the array
        // leaves every frame hidden.
        for (int i = 0; i < m_GemSlotSelectSprite.Length ; ++i)
        {
            if (m_GemSlotSelectSprite[i] != null)
            {
                if (i == m_CurSelectGemIndex)
                {
                    m_GemSlotSelectSprite[i].gameObject.SetActive(true);
                }
                else
                {
                    m_GemSlotSelectSprite[i].gameObject.SetActive(false);
                }
            }
        }
    }

    // put or take need cost
    public void UpdateNeedCost()
    {
        // The cost row is looked up by hole index plus one, so hole 0 reads row 1. A filled hole
        // shows the take cost and an empty hole the put cost; with no row, the label is cleared.
        int equipSlot = GetEquipPackSlot(m_CurSelectEquipIndex);
        int gemSlot = m_CurSelectGemIndex;
        int gemID = GameManager.PlayerDataPool.GemData.GetGemId(equipSlot, gemSlot);

        Tab_GemOpConsume tab = TableManager.GetGemOpConsumeByID(m_CurSelectGemIndex + 1, 0);

        if (tab != null)
        {
            if (gemID != -1)
            {
                m_CostLabel.text = StrDictionary.GetClientDictionaryString("#{1852}", tab.TakeSCoin);
            }
            else
            {
                m_CostLabel.text = StrDictionary.GetClientDictionaryString("#{1843}", tab.PutSCoin);
            }
        }
        else
        {
            m_CostLabel.text = string.Empty;
        }
    }

    // Take or Put button setting
    public void UpdateButonShow()
    {
        // Exactly one of put and take is shown, depending on whether the selected hole holds a
        // gem. The open-slot button stays hidden in both cases.
        int equipSlot = GetEquipPackSlot(m_CurSelectEquipIndex);
        int gemSlot = m_CurSelectGemIndex;
        int gemID = GameManager.PlayerDataPool.GemData.GetGemId(equipSlot, gemSlot);

        if (gemID != -1)
        {
            m_PutButton.gameObject.SetActive(false);
            m_TakeButton.gameObject.SetActive(true);
            m_OpenSlotButton.gameObject.SetActive(false);
        }
        else
        {
            m_PutButton.gameObject.SetActive(true);
            m_TakeButton.gameObject.SetActive(false);
            m_OpenSlotButton.gameObject.SetActive(false);
        }
    }

    // enum index convert
    public int GetCurSelectGemSlotId()
    {
        // Returns the gem id in the selected hole of the selected equipment, or -1 when the hole
        // is empty. The gem list recommendation, the gem insert and the level-up check all branch
        // on this value.
        int equipIndex = GetEquipPackSlot(m_CurSelectEquipIndex);
        int gemId = GameManager.PlayerDataPool.GemData.GetGemId(equipIndex, m_CurSelectGemIndex);
        return gemId;
    }

    public int GetSelectEquipSlot()
    {
        return GetEquipPackSlot(m_CurSelectEquipIndex);
    }

    public static int GetEquipPackSlot(int index)
    {
        // Converts a UIIndex position into an EquipPackSlot value. Any index outside the ten
        // slots, including MAX, returns 0.
        switch ((UIIndex) index)
        {
            case UIIndex.WEAPON: return (int)EquipPackSlot.Slot_WEAPON;
            case UIIndex.HAT: return (int)EquipPackSlot.Slot_HAT;
            case UIIndex.ARMOR: return (int)EquipPackSlot.Slot_ARMOR;
            case UIIndex.PANTS: return (int)EquipPackSlot.Slot_PANTS;
            case UIIndex.GLOVE: return (int)EquipPackSlot.Slot_GLOVE;
            case UIIndex.SHOES: return (int)EquipPackSlot.Slot_SHOES;
            case UIIndex.RING: return (int)EquipPackSlot.Slot_RING;
            case UIIndex.NECKLACE: return (int)EquipPackSlot.Slot_NECKLACE;
            case UIIndex.AMULET: return (int)EquipPackSlot.Slot_AMULET;
            case UIIndex.JADE: return (int)EquipPackSlot.Slot_JADE;
            default:
                break;
        }
        return 0;
    }

    public static int GetEquipUIIindex(int equipSlot)
    {
        // Reverse of GetEquipPackSlot; an unknown equip pack slot falls back to the weapon button.
        switch ( (EquipPackSlot) equipSlot)
        {
            case EquipPackSlot.Slot_WEAPON: return (int)UIIndex.WEAPON;
            case EquipPackSlot.Slot_HAT: return (int)UIIndex.HAT;
            case EquipPackSlot.Slot_ARMOR: return (int)UIIndex.ARMOR;
            case EquipPackSlot.Slot_PANTS: return (int)UIIndex.PANTS;
            case EquipPackSlot.Slot_GLOVE: return (int)UIIndex.GLOVE;
            case EquipPackSlot.Slot_SHOES: return (int)UIIndex.SHOES;
            case EquipPackSlot.Slot_RING: return (int)UIIndex.RING;
            case EquipPackSlot.Slot_NECKLACE: return (int)UIIndex.NECKLACE;
            case EquipPackSlot.Slot_AMULET: return (int)UIIndex.AMULET;
            case EquipPackSlot.Slot_JADE: return (int)UIIndex.JADE;
            default:
                break;
        }
        return (int)UIIndex.WEAPON;
    }

    // equip slot and gem slot click
    public KnapsackItem.Click GetEquipSlotCallBack(int index)
    {
        // Each equipment button gets a handler fixed to its own UIIndex, because
        // KnapsackItem.Click passes only an item and not which button was pressed. Unknown indexes
        // get the weapon handler.
        switch ((UIIndex)index)
        {
            case UIIndex.WEAPON: return OnClickEquipSlot_Weapon;
            case UIIndex.HAT: return OnClickEquipSlot_Hat;
            case UIIndex.ARMOR: return OnClickEquipSlot_Armor;
            case UIIndex.PANTS: return OnClickEquipSlot_Pants;
            case UIIndex.GLOVE: return OnClickEquipSlot_Glove;
            case UIIndex.SHOES: return OnClickEquipSlot_Shoes;
            case UIIndex.RING: return OnClickEquipSlot_Ring;
            case UIIndex.NECKLACE: return OnClickEquipSlot_Necklase;
            case UIIndex.AMULET: return OnClickEquipSlot_Amulet;
            case UIIndex.JADE: return OnClickEquipSlot_Jade;
            default:
                break;
        }
        return OnClickEquipSlot_Weapon;
    }

    public void OnClickEquipSlot(int index)
    {
        // The index must be stored before OnEquipSlotChange, since every update it runs reads
        // m_CurSelectEquipIndex.
        m_CurSelectEquipIndex = index;

        OnEquipSlotChange();
    }

    public void OnEquipSlotChange()
    {
        // Redraws everything tied to the equipment: the selection frame, the holes and set bonus,
        // and the gem list. It then reapplies the current hole so the cost and buttons match the
        // new equipment.
        UpdateEquipSlotSelect();

        UpdateGemSlot();
        UpdateGemItem();

        OnClickGemSlot(m_CurSelectGemIndex);
    }

    public void OnClickEquipSlot_Weapon(Games.Item.Item item)
    {
        // The Item argument is ignored in each of these handlers; they exist only to fix which
        // button was clicked.
        OnClickEquipSlot((int)UIIndex.WEAPON);
    }

    public void OnClickEquipSlot_Hat(Games.Item.Item item)
    {
        OnClickEquipSlot((int)UIIndex.HAT);
    }

    public void OnClickEquipSlot_Armor(Games.Item.Item item)
    {
        OnClickEquipSlot((int)UIIndex.ARMOR);
    }

    public void OnClickEquipSlot_Pants(Games.Item.Item item)
    {
        OnClickEquipSlot((int)UIIndex.PANTS);
    }

    public void OnClickEquipSlot_Glove(Games.Item.Item item)
    {
        OnClickEquipSlot((int)UIIndex.GLOVE);
    }

    public void OnClickEquipSlot_Shoes(Games.Item.Item item)
    {
        OnClickEquipSlot((int)UIIndex.SHOES);
    }

    public void OnClickEquipSlot_Ring(Games.Item.Item item)
    {
        OnClickEquipSlot((int)UIIndex.RING);
    }

    public void OnClickEquipSlot_Necklase(Games.Item.Item item)
    {
        OnClickEquipSlot((int)UIIndex.NECKLACE);
    }

    public void OnClickEquipSlot_Amulet(Games.Item.Item item)
    {
        OnClickEquipSlot((int)UIIndex.AMULET);
    }

    public void OnClickEquipSlot_Jade(Games.Item.Item item)
    {
        OnClickEquipSlot((int)UIIndex.JADE);
    }
    
    public void OnClickGemSlot(int index)
    {
        // Stores the hole first, then refreshes what depends on it: the frame, the gem list (its
        // recommendation compares against the gem in this hole), the cost and the put/take
        // buttons. The hole contents themselves are not redrawn here.
        m_CurSelectGemIndex = index;

        UpdateGemSlotSelect();
        UpdateGemItem();
        UpdateNeedCost();
        UpdateButonShow();
    }

    public void OnClickGemSlot1()
    {
        OnClickGemSlot(0);
    }

    public void OnClickGemSlot2()
    {
        OnClickGemSlot(1);
    }

    public void OnClickGemSlot3()
    {
        OnClickGemSlot(2);
    }

    public void OnClickGemSlot4()
    {
        // The first-click flag for the fourth hole is sent only when GemData reports that hole
        // open for the checked slot; Update4SlotGemFirstRed uses the same check.
        if (GemData.IsGemIndexLevelOpen(6, 3))
        {
            PlayerCommonData.AskSetCommonFlag(COMMONFLAG.CF_FIRST_CLICK_4SLOT_GEM, true);
        }
        OnClickGemSlot(3);
    }
    
    public void OnClickGemItem(Games.Item.Item item)
    {
        // A null item leaves the previous selection unchanged. Otherwise the item is kept for
        // OnClickPutGem, the grid entry with the same Guid is marked selected, and all other
        // entries are cleared.
        if (item != null)
        {
            m_CurSelectGemItem = item;
            for (int i = 0; i < m_GemItemObjects.Count; ++i)
            {
                GemItem gemItem = m_GemItemObjects[i];
                if (gemItem != null)
                {
                    if (gemItem.m_Item.Guid == item.Guid)
                    {
                        gemItem.SetSelect(true);
                    }
                    else
                    {
                        gemItem.SetSelect(false);
                    }
                }
            }
        }
    }
    
    public void OnClickPutGem()
    {
        // Nothing is sent unless an equipment, a hole and a valid gem are selected; a missing or
        // invalid gem shows a notice instead.
        if (m_CurSelectEquipIndex == -1)
        {
            return;
        }

        if (m_CurSelectGemIndex== -1)
        {
            return;
        }

        if (m_CurSelectGemItem == null)
        {
            Utils.CentreNotice("#{1818}");
            return;
        }
        if (!m_CurSelectGemItem.IsValid())
        {
            Utils.CentreNotice("#{1818}");
            return;
        }
        // A gem whose Guid is UInt64.MaxValue is not sent. Instead an OK/Cancel box opens,
        // carrying OnClickOpenGemShop as its callback.
        if (m_CurSelectGemItem.Guid == UInt64.MaxValue)
        {
            string content = StrDictionary.GetClientDictionaryString("#{6103}", m_CurSelectGemItem.GetName(), m_CurSelectGemItem.GetName());
            MessageBoxController.OpenOKCancelBox(content, null, OnClickOpenGemShop);
            return;
        }

        CG_PUT_GEM_PAK msg = new CG_PUT_GEM_PAK();
        // The packet carries the EquipPackSlot value, not the UI index, along with the hole and
        // the gem's Guid.
        msg.data.equipslot = GetEquipPackSlot(m_CurSelectEquipIndex);
        msg.data.index = m_CurSelectGemIndex;
        msg.data.itemguid = m_CurSelectGemItem.Guid;
        msg.SendPacket();

        // The selection is dropped and the list rebuilt right after sending, so another put needs
        // a new choice.
        m_CurSelectGemItem = null;
        UpdateGemItem();
    }

    public void OnClickTakeGem()
    {
        if (m_CurSelectEquipIndex == -1)
        {
            return;
        }

        if (m_CurSelectGemIndex == -1)
        {
            return;
        }

        // Sends the take request for the selected hole; no local refresh follows the send.
        CG_TAKE_GEM_PAK msg = new CG_TAKE_GEM_PAK();
        msg.data.equipslot = GetEquipPackSlot(m_CurSelectEquipIndex);
        msg.data.index = m_CurSelectGemIndex;
        msg.SendPacket();
    }

    public void OnClickLevelUp()
    {
        // Opens the level-up view only for a filled hole whose gem level (held in gemType) is
        // below m_nMaxGemLevel; otherwise a notice is shown.
        int currentGemId = GetCurSelectGemSlotId();
        if (currentGemId == -1)
        {
            Utils.CentreNotice("#{2173}");
            return;
        }

        int gemType = GemData.GetGemLevel(currentGemId);
        if (gemType >= GlobeVar._GameConfig.m_nMaxGemLevel)
        {
            Utils.CentreNotice("#{2329}");
            return;
        }

        m_LevelUpObject.gameObject.SetActive(true);
    }

    public void CloseLevelUp()
    {
        m_LevelUpObject.gameObject.SetActive(false);
    }

    public void OnClickOpenSlot()
    {
    }

    public void OnClickCompound()
    {
        // Needs at least one gem in the list. It records the gem tab as the one to return to, sets
        // OnAfterOpenTab to run after the next UI starts, and opens QianKunDaiController with the
        // selected gem, which may be null.
        if (m_GemItemObjects.Count <= 0)
        {
            Utils.CentreNotice("#{2187}");
            return;
        }

        // 打开合成界面(跳转至千岁袋)
        GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_GEM;
        UIManager.m_delAfterStart = EquipIntensityController.OnAfterOpenTab;
        QianKunDaiController.OpenUI(m_CurSelectGemItem);
    }

    public void CloseCompound()
    {
        m_CompoundObject.gameObject.SetActive(false);
    }

    public void ChooseSlotAndItem(Games.Item.Item gemItem, int equipSlot, int gemIndex)
    {
        // Order matters: the equipment click rebuilds the list and the hole click rebuilds it
        // again, so the gem is marked last, once the entries it is matched against exist.
        OnClickEquipSlot(GetEquipUIIindex(equipSlot));
        OnClickGemSlot(gemIndex);
        OnClickGemItem(gemItem);
    }

    public void OnClickDesc()
    {
        // Professions 0 to 3 choose the title text; any other value leaves the title empty while
        // the description is still shown. Nothing opens without a main player.
        if (ObjManager.MainPlayer != null)
        {
            string jobName = string.Empty;
            int currentPlayerJob = ObjManager.MainPlayer.Profession;
            if (currentPlayerJob == 0)
            {
                jobName = StrDictionary.GetClientDictionaryString("#{2479}");

            }
            else if (currentPlayerJob == 1)
            {
                jobName = StrDictionary.GetClientDictionaryString("#{2480}");
            }
            else if (currentPlayerJob == 2)
            {
                jobName = StrDictionary.GetClientDictionaryString("#{2481}");
            }
            else if (currentPlayerJob == 3)
            {
                jobName = StrDictionary.GetClientDictionaryString("#{2482}");
            }
            
            string description = StrDictionary.GetClientDictionaryString("#{2478}");
            HelpTipsController.ShowTips(jobName, description);
        }
    }

    public void OnClickOpenGemShop()
    {
        // Does nothing when no gem is selected.
        if (m_CurSelectGemItem != null)
        {
            OnClickOpenGemShop(m_CurSelectGemItem);
        }
    }

    public void OnClickOpenGemShop(Games.Item.Item item)
    {
        if (item != null)
        {
            // These fields let OnEnable's GEM_MAIN branch reselect this equipment slot and hole
            // when the panel is enabled again.
            GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_GEM;
            GameManager.PlayerDataPool.mEIGemType = EquipIntensityController.TAB_GEM_TYPE.GEM_MAIN;
            GameManager.PlayerDataPool.mEIParam1 = GetEquipPackSlot(m_CurSelectEquipIndex);
            GameManager.PlayerDataPool.mEIParam2 = m_CurSelectGemIndex;
            string name = item.GetName();
            // The text before the first '[' becomes the shop's search words; for example, a name
            // "Ruby[5]" gives "Ruby". A name with no '[', or one that starts with '[', sets no
            // search words.
            int pos = name.IndexOf('[');
            if (pos > 0 && pos < name.Length)
            {
                string sName = name.Substring(0, pos);
                if (sName != string.Empty)
                {
                    YuanBaoShopWindow.SetDefaultSearchWords(sName);
                }
            }
            ShoppingMallController.ShowShangCheng(YuanBaoShopWindow.GoodsTab.Gem);
            UIManager.m_delAfterStart = EquipIntensityController.OnAfterOpenTab;
        }
    }

    private void JoinGemAttrTotalString(Dictionary<int, int> gemSetAttrDictionarySorted, int activeLevel, int slotNum)
    {
        // Builds the tip text for every tier in the given sorted set: a heading line, then one
        // line per attribute whose type is a valid index into CombatAttrDic and whose value is
        // above 0. The tier at activeLevel uses the first color tag and heading keys, and every
        // other tier uses the second pair. The result goes to m_3SlotTotalString or
        // m_4SlotTotalString by slotNum; for any other slotNum the text is not kept.
        string gemSetTotal = string.Empty;
        foreach (KeyValuePair<int, int> pair in gemSetAttrDictionarySorted)
        {
            Tab_GemSetAttr tabItem = TableManager.GetGemSetAttrByID(pair.Key, 0);
            if (tabItem != null)
            {
                if (tabItem.GemLevel == activeLevel)
                {
                    // Level 11 headings use a key that takes only the gem count; other levels also
                    // pass the level.
                    if (tabItem.GemLevel == 11)
                    {
                        gemSetTotal += "[FF741F]";
                        gemSetTotal += StrDictionary.GetClientDictionaryString("#{7663}", slotNum);
                        gemSetTotal += "\n";
                    }
                    else
                    {
                        gemSetTotal += "[FF741F]";
                        gemSetTotal += StrDictionary.GetClientDictionaryString("#{7662}", slotNum, tabItem.GemLevel);
                        gemSetTotal += "\n";
                    }
                    
                    for (int i = 0; i < tabItem.getAttrTypeCount(); ++i)
                    {
                        int gemSetAttrType = tabItem.GetAttrTypebyIndex(i);
                        int gemSetAttrValue = tabItem.GetAttrValuebyIndex(i);
                        if (gemSetAttrType >= 0 && gemSetAttrType < GlobeVar.CombatAttrDic.Length && gemSetAttrValue > 0)
                        {
                            string gemSetAttrTypeStr = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[gemSetAttrType]);
                            gemSetTotal += "[FF741F]";
                            gemSetTotal += string.Format("{0} +{1}", gemSetAttrTypeStr, gemSetAttrValue);
                            gemSetTotal += "\n";
                        }
                    }
                }
                else
                {
                    if (tabItem.GemLevel == 11)
                    {
                        gemSetTotal += "[7F7F7F]";
                        gemSetTotal += StrDictionary.GetClientDictionaryString("#{7678}", slotNum);
                        gemSetTotal += "\n";
                    }
                    else
                    {
                        gemSetTotal += "[7F7F7F]";
                        gemSetTotal += StrDictionary.GetClientDictionaryString("#{7677}", slotNum, tabItem.GemLevel);
                        gemSetTotal += "\n";
                    }

                    for (int i = 0; i < tabItem.getAttrTypeCount(); ++i)
                    {
                        int gemSetAttrType = tabItem.GetAttrTypebyIndex(i);
                        int gemSetAttrValue = tabItem.GetAttrValuebyIndex(i);
                        if (gemSetAttrType >= 0 && gemSetAttrType < GlobeVar.CombatAttrDic.Length && gemSetAttrValue > 0)
                        {
                            string gemSetAttrTypeStr = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[gemSetAttrType]);
                            gemSetTotal += "[7F7F7F]";
                            gemSetTotal += string.Format("{0} +{1}", gemSetAttrTypeStr, gemSetAttrValue);
                            gemSetTotal += "\n";
                        }
                    }
                }
            }
        }

        if (slotNum == GEM_3SLOTSET_NUM)
        {
            m_3SlotTotalString = gemSetTotal;
        }
        else if (slotNum == GEM_4SLOTSET_NUM)
        {
            m_4SlotTotalString = gemSetTotal;
        }
    }

    public void SetGemSetShortLabel(UILabel gemSetAttrLevel, UILabel gemSetAttrCondition, int gemSlotNum, int gemSetLevel, bool isActive)
    {
        // Fills the level and condition labels for one set. For level 11, dictionary entry 6305
        // replaces the number and the condition uses a key without a level. Inactive sets get a
        // color tag prefixed to both labels.
        gemSetAttrLevel.text = StrDictionary.GetClientDictionaryString("#{6144}", gemSetLevel);
        gemSetAttrCondition.text = StrDictionary.GetClientDictionaryString("#{7677}", gemSlotNum, gemSetLevel);
        if (gemSetLevel == 11)
        {
            gemSetAttrLevel.text = StrDictionary.GetClientDictionaryString("#{6144}", StrDictionary.GetDicByID(6305));
            gemSetAttrCondition.text = StrDictionary.GetClientDictionaryString("#{7678}", gemSlotNum);
        }

        if (!isActive)
        {
            gemSetAttrLevel.text = "[7F7F7F]" + gemSetAttrLevel.text;
            gemSetAttrCondition.text = "[7F7F7F]" + gemSetAttrCondition.text;
        }
    }

    public void OnClickOpen3SlotGemAttrTips()
    {
        // Shows the cached 3-gem tier text and records the set-bonus first click, which
        // UpdateGemSetRedPoint reads to hide the red points once the flag reads as set.
        m_GemSetAttrTips.gameObject.SetActive(true);
        m_GemSetAttrTotalLable.text = m_3SlotTotalString;
        PlayerCommonData.AskSetCommonFlag(COMMONFLAG.CF_GEMSET_FIRST_CLICK, true);
    }

    public void OnClickOpen4SlotGemAttrTips()
    {
        // Same as the 3-gem handler, but shows the 4-gem tier text.
        m_GemSetAttrTips.gameObject.SetActive(true);
        m_GemSetAttrTotalLable.text = m_4SlotTotalString;
        PlayerCommonData.AskSetCommonFlag(COMMONFLAG.CF_GEMSET_FIRST_CLICK, true);
    }

    public void OnClickCloseGemAttrTips()
    {
        m_GemSetAttrTips.gameObject.SetActive(false);
    }

    public void UpdateGemSetRedPoint()
    {
        // Both set-bonus red points stay on until the first-click flag is set; this check runs
        // from OnEnable.
        if (!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_GEMSET_FIRST_CLICK))
        {
            m_3SlotGemSetTipsRed.gameObject.SetActive(true);
            m_4SlotGemSetTipsRed.gameObject.SetActive(true);
        }
        else
        {
            m_3SlotGemSetTipsRed.gameObject.SetActive(false);
            m_4SlotGemSetTipsRed.gameObject.SetActive(false);
        }
    }

    public void Update4SlotGemFirstRed()
    {
        // The fourth-hole red point needs three conditions: the hole open for the checked slot,
        // GemData.IsGemIndexAllEmpty(3) returning true, and no first click already recorded by
        // OnClickGemSlot4.
        if (GemData.IsGemIndexLevelOpen(6, 3)
            && GemData.IsGemIndexAllEmpty(3)
            && !PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_FIRST_CLICK_4SLOT_GEM))
        {
            m_4SlotGemFirstRed.gameObject.SetActive(true);
        }
        else
        {
            m_4SlotGemFirstRed.gameObject.SetActive(false);
        }
    }
}
