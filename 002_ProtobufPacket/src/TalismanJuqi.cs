/*
 * Drives the panel where the equipped talisman absorbs backpack items as experience. Each time the
 * panel is enabled, InitJuqiInfo reads the talisman's accumulated exp and converts it through
 * cumulative threshold tables into a level, a progress bar, a skill level and attribute previews.
 * It then rebuilds a fixed page of material slots from eligible backpack items. Clicks, long
 * presses and bulk-select buttons change the selected subset, and every change recomputes the
 * previewed exp gain. The confirm button sends the selected items' ids and guids to the server in
 * one packet.
 */
using Games.GlobeDefine;
using Games.Item;
using Games.Table;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TalismanJuqi : MonoBehaviour
{
    /// <summary>
    /// Highest talisman level; it caps the exp bar, the next-level preview and the confirm button.
    /// </summary>
    private const int m_TalismanFullLevel = 150;
    /// <summary>
    /// Number of material slots built by InitEmptyWindow, and also the cap on how many materials
    /// InitMaterialWindow collects.
    /// </summary>
    private const int PAGE_ITEM_NUM = 24;

    public UILabel m_TalismanName;
    public UILabel m_TalismanLevel;
    public UILabel m_TalismanExp;
    public UISprite m_TalismanExpSp;
    public UILabel m_PropertyTitle;
    public UILabel m_TalismanSkillNameAndLevel;
    public UILabel m_TalismanSkillDes;
    public UILabel m_TalismanSkillProlab;
    public UILabel m_TalismanSkillCooldown;
    public UILabel m_TalismanSkillConsume;
    public UIToggle m_TalismanJuqiGuizhongSelecter;

    public KnapsackItem m_KnapsackItem;
    public UIGrid m_ItemGrid;
    public UILabel m_JuqiExpYuLan;

    public ItemSlotLogic m_EquipedTalismanSlot;

    private Games.Item.Item CurEquipedTalisMan;
    private int m_TalismanRealLevel;
    private int m_TalismanRealSkillID;
    private int m_TalismanRealSkillLevel;

    /// <summary>
    /// Exp earned inside the current level and the size of that level's band, both filled by
    /// DealWithTalismanLevel and printed by UpdateGaiExpFromChooseMaterials as "shown/level".
    /// </summary>
    private int m_curShowExp;
    private int m_curLevelExp;

    /// <summary>
    /// Candidate materials keyed by a slot-derived int; iteration order comes from the MySort
    /// comparer, and the keys 0 to 2 are reserved for the three specially handled item ids.
    /// </summary>
    private SortedDictionary<int, Games.Item.Item> m_SortedMaterial = new SortedDictionary<int, Games.Item.Item>(new MySort());
    /// <summary>
    /// Page slots that received a material, a subset of m_CurPageItem; the bulk-select buttons only
    /// look at this list.
    /// </summary>
    private List<KnapsackItem> m_CurShowedMaterial = new List<KnapsackItem>();
    /// <summary>
    /// Slots the player has currently picked; this is what gets summed for the preview and sent
    /// when confirming.
    /// </summary>
    private List<KnapsackItem> m_CurSelectedMaterial = new List<KnapsackItem>();
    /// <summary>
    /// Every slot instantiated by InitEmptyWindow, filled or empty, in grid order.
    /// </summary>
    private List<KnapsackItem> m_CurPageItem = new List<KnapsackItem>();

    public GameObject m_ChooseEquipMenu;

    public UILabel m_BtnNextLevelLb;
    public UILabel m_BtnNextSkillLevelLb;

    public UILabel[] m_MainAttrLabel;
    public UILabel[] m_MextLevelAttrLabel;
    public UILabel m_curAddCombatvalue;

    public UILabel m_correspondTalismanlevel;

    /// <summary>
    /// Set only while the panel is enabled with the feature switched on, so the static accessor
    /// returns null at any other time.
    /// </summary>
    private static TalismanJuqi m_instance;

    public static TalismanJuqi TalismanJuqiController()
    {
        return m_instance;
    }
    void OnEnable()
    {
        // When the feature flag is off, only a notice is shown; the panel is not populated and the
        // static instance stays unset.
        if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenTalismanJuqi)
        {
            InitJuqiInfo(GameManager.PlayerDataPool.EquipPack.GetItem((int)Equip.EQUIPMENTSLOT.EQUIPMENTSLOT_TALISMAN));
            m_instance = this;
        }
        else
        {
            Utils.CentreNotice("#{4392}", false);
        }
    }


    void OnDisable()
    {
        m_instance = null;
        // Stops a pending long-press tooltip so it cannot fire after the panel is hidden.
        if (m_PressIEnumerator != null)
        {
            StopCoroutine(m_PressIEnumerator);
        }
    }



    public void InitJuqiInfo(Item itemInfos)
    {
        if (itemInfos == null)
        {
            return;
        }
        // Re-arms the confirm button on every refresh.
        juqiBtnProtect = false;
        m_JuqiExpYuLan.gameObject.SetActive(false);
        // An invalid item means no talisman is equipped, so the panel falls back to its empty
        // labels. CurEquipedTalisMan keeps whatever value it had before.
        if (!itemInfos.IsValid())
        {
            m_PropertyTitle.text = StrDictionary.GetClientDictionaryString("#{1354}");
            m_EquipedTalismanSlot.ClearInfo();
            m_TalismanExpSp.gameObject.SetActive(false);
            m_TalismanExp.text = string.Empty;
            m_BtnNextLevelLb.text = StrDictionary.GetClientDictionaryString("#{933}");
            m_BtnNextSkillLevelLb.text = StrDictionary.GetClientDictionaryString("#{933}");
            m_curAddCombatvalue.text = string.Empty;
            m_correspondTalismanlevel.gameObject.SetActive(false);
        }
        else
        {
            CurEquipedTalisMan = itemInfos;
            m_curAddCombatvalue.text = StrDictionary.GetClientDictionaryString("#{824}", CurEquipedTalisMan.GetCombatValue());
            m_TalismanExpSp.gameObject.SetActive(true);
            m_TalismanName.text = itemInfos.GetName();
            m_EquipedTalismanSlot.InitInfo_Item(itemInfos);
            // Must run before the attribute and button updates below, because it sets
            // m_TalismanRealLevel, which they read.
            DealWithTalismanLevel(itemInfos.TalismanAttr.JuqiExp);
            UpdateMainAttr(itemInfos, m_TalismanRealLevel);
            // The preview passes level+1; at full level this becomes 151, which
            // UpdateMainNextLevelAttr treats as past the cap.
            UpdateMainNextLevelAttr(itemInfos, m_TalismanRealLevel+1);
            if (m_TalismanRealLevel != m_TalismanFullLevel)
            {
                m_BtnNextLevelLb.text = StrDictionary.GetClientDictionaryString("#{933}");
            } 
            else
            {
                m_BtnNextLevelLb.text = StrDictionary.GetClientDictionaryString("#{1838}");
                
            }
            
            DealWithSkillInfo();
            // Skill level 10 is treated as the skill maximum here and in OnClickNextSkillLevel.
            if (GetTalismanSkillLevel() == 10)
                m_BtnNextSkillLevelLb.text = StrDictionary.GetClientDictionaryString("#{1838}");
            else
                m_BtnNextSkillLevelLb.text = StrDictionary.GetClientDictionaryString("#{933}");
            m_correspondTalismanlevel.gameObject.SetActive(true);
        }

        // Order matters: InitEmptyWindow creates the slots and clears the selection,
        // InitMaterialWindow fills those slots and auto-selects certain items, and only then can
        // the preview total be computed.
        InitEmptyWindow();
        InitMaterialWindow(m_TalismanJuqiGuizhongSelecter.value);
        UpdateGaiExpFromChooseMaterials();
        // The selector callback is ignored until this delayed call runs, so toggle events fired
        // while the panel is still being built do not trigger a second rebuild.
        Invoke("OpenGuizhongSelecter", 0.1f);
    }

    private bool closeGuizhongSelecter;
    void OpenGuizhongSelecter()
    {
        closeGuizhongSelecter = true;
    }

    /// <summary>
    /// Thresholds in the level table are cumulative exp totals. The level is one plus the index of
    /// the band that holds curExp. For example, with thresholds [100, 250, ...] and curExp 180, the
    /// band at i=1 matches, so the level is 2, the bar shows 80 of 150, and its width is
    /// (int)(80/150*400) = 213 pixels.
    /// </summary>
    private void DealWithTalismanLevel(int curExp)
    {
        // 获取升级表
        if (CurEquipedTalisMan == null)
        {
            return;
        }
        Tab_TalismanLevelUp juqiLevelUpTable = TableManager.GetTalismanLevelUpByID(CurEquipedTalisMan.DataID, 0);
        if (juqiLevelUpTable == null)
        {
            return;
        }
        int levelNeedExpForCurLevel = 0;
        // Below the first threshold is level 1. Here the bar measures from zero: curExp 30 against
        // a threshold of 100 gives a width of 120.
        if (curExp < juqiLevelUpTable.GetLevelNeedExpbyIndex(0))
        {
            m_TalismanRealLevel = 1;
            levelNeedExpForCurLevel = juqiLevelUpTable.GetLevelNeedExpbyIndex(0);
            int curShowExp = curExp;
            m_curShowExp = curShowExp;
            m_curLevelExp = levelNeedExpForCurLevel;
            float percent = curShowExp / (float)levelNeedExpForCurLevel;
            int exp_sp_show = (int)(percent * 400);
            m_TalismanExpSp.width = exp_sp_show;
            // Only the first branch and the full-level branch call MakePixelPerfect after setting
            // the width.
            m_TalismanExpSp.MakePixelPerfect();
        }
        else
        {

            int i = 1;
            for (; i < juqiLevelUpTable.getLevelNeedExpCount(); ++i)
            {

                if (curExp < juqiLevelUpTable.GetLevelNeedExpbyIndex(i) && curExp >= juqiLevelUpTable.GetLevelNeedExpbyIndex(i - 1))
                {
                    levelNeedExpForCurLevel = juqiLevelUpTable.GetLevelNeedExpbyIndex(i) - juqiLevelUpTable.GetLevelNeedExpbyIndex(i - 1);
                    int curShowExp = (curExp - juqiLevelUpTable.GetLevelNeedExpbyIndex(i - 1));
                    m_curShowExp = curShowExp;
                    m_curLevelExp = levelNeedExpForCurLevel;
                    float percent = curShowExp / (float)levelNeedExpForCurLevel;
                    int exp_sp_show = (int)(percent * 400);
                    m_TalismanExpSp.width = exp_sp_show;
                    break;
                }

            }
            m_TalismanRealLevel = i + 1;
            
        }
        // At full level the bar is forced to its 400-pixel maximum, and both counters are set to
        // the band size, so the text reads as a full bar.
        if (m_TalismanRealLevel == m_TalismanFullLevel)
        {
            m_TalismanExpSp.width = 400;
            m_TalismanExpSp.MakePixelPerfect();
            
            m_curShowExp = levelNeedExpForCurLevel;
            m_curLevelExp = levelNeedExpForCurLevel;
        }

        int samsaraTimes = 0;
        int samsaraLv = 0;
        Utils.CalcSamsara(m_TalismanRealLevel, ref samsaraTimes, ref samsaraLv);

        string displayLevel;
        if (samsaraTimes > 0)
        {
            displayLevel = StrDictionary.GetClientDictionaryString("#{897}",samsaraLv);
        }
        else
        {
            displayLevel = samsaraLv.ToString();
        }
        m_TalismanLevel.text = displayLevel + StrDictionary.GetClientDictionaryString("#{1534}");
    }


    /// <summary>
    /// Integer division, so 57 exp gives 5.
    /// </summary>
    private int DealWithTalismanSkillLevel(int curExp)
    {
        return curExp / 10;
    }

    void DealWithSkillInfo()
    {
        DealSkillInfo();
    }

    private void InitMaterialWindow(bool ChooseGuizhong = false)
    {
        // Scans the backpack in slot order, skipping enhanced items and, unless the guard toggle
        // is on, guarded ones.
        ItemPack bagPack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
        if (bagPack == null)
        {
            return;
        }
        m_SortedMaterial.Clear();
        for (int i = 0; i < bagPack.ContainerSize; ++i)
        {
            Item tmp = bagPack.GetItem(i);
            if (tmp == null)
            {
                continue;
            }
            // Items with refinement, perfusion or polish are never offered, whatever the toggle
            // says.
            if (isItemHaveRefineOrPF(tmp))
            {
                continue;
            }
            
            // ChooseGuizhong is passed the toggle's own value by its callers, so in practice
            // guarded items are included only when the toggle is on.
            if ((ChooseGuizhong && m_TalismanJuqiGuizhongSelecter.value) || !decideItemIsGuizhongOrNot(tmp))
            {
                if (tmp.IsValid())
                {
                    int juqiExp = tmp.GetSupplyJuqiExp();
                    if (juqiExp > 0)
                    {
                        // These three item ids get the fixed keys 2, 1 and 0. Every other item
                        // uses its backpack index plus 3, so their keys never collide with the
                        // fixed ones or with each other.
                        if (tmp.DataID == 4002)
                        {
                            m_SortedMaterial.Add(2, tmp);                            
                        }
                        else if (tmp.DataID == 4003)
                        {
                            m_SortedMaterial.Add(1, tmp);
                        }
                        else if (tmp.DataID == 4004)
                        {
                            m_SortedMaterial.Add(0, tmp);
                        } 
                        else
                        {
                              m_SortedMaterial.Add(i+3, tmp);
                        }                       
                    }
                }
                // The cap is checked only for items that passed the guard test, and collection
                // stops as soon as 24 candidates exist.
                if (m_SortedMaterial.Count >= PAGE_ITEM_NUM)
                {
                    break;
                }
            }
        }

        m_CurShowedMaterial.Clear();

        int curshowed = 0;
        foreach (KeyValuePair<int,Item> kvPair in m_SortedMaterial)
        {
            // Stops when the page runs out of slots, so materials beyond m_CurPageItem.Count are
            // not shown.
            if (curshowed >= m_CurPageItem.Count)
            {
                break;
            }
            if (kvPair.Value == null)
            {
                continue;
            }


            m_CurPageItem[curshowed].Init_Item(kvPair.Value, new KnapsackItem.Click(OnNewMaterialBeClick),true);

            m_CurPageItem[curshowed].SetPressFuc(new KnapsackItem.PressFuc(OnPressMaterialItem));
            m_CurShowedMaterial.Add(m_CurPageItem[curshowed]);

            // Materials with these three ids are pre-selected whenever the list is rebuilt.
            if (kvPair.Value.DataID == 4002 || kvPair.Value.DataID == 4003 || kvPair.Value.DataID == 4004)
            {
                m_CurPageItem[curshowed].SelectItem(true);
                m_CurSelectedMaterial.Add(m_CurPageItem[curshowed]);
                
            }
            curshowed++;
        }
        

    }
    
    /// <summary>
    /// Set by the long-press coroutine after it shows a tooltip, so the click that arrives when the
    /// press is released is swallowed instead of toggling the selection.
    /// </summary>
    bool m_OnlyPress = false;

    IEnumerator m_PressIEnumerator;

    /// <summary>
    /// Toggles the slot holding this item. A slot that is already selected is deselected and
    /// removed; otherwise the matching page slot is selected and added. Each path refreshes the exp
    /// preview.
    /// </summary>
    public void OnNewMaterialBeClick(Item item)
    {
        // Any click cancels a press that has not yet reached its one-second tooltip delay.
        if (m_PressIEnumerator != null)
        {
            StopCoroutine(m_PressIEnumerator);
        }
        if (m_OnlyPress)
        {
            m_OnlyPress = false;
            return;
        }
        bool isRemove = false;
        foreach (KnapsackItem it in m_CurSelectedMaterial)
        {
            if (it == null) continue;
            if (item == it.GetGameItem())
            {
                isRemove = true;
                it.SelectItem(false);
                // The method returns right after Remove, so the foreach never advances over the
                // modified list.
                m_CurSelectedMaterial.Remove(it);
                UpdateGaiExpFromChooseMaterials();
                return;
            }
        }
        if (!isRemove)
        {
            foreach (KnapsackItem it in m_CurPageItem)
            {
                if (it == null) continue;
                if (item == it.GetGameItem())
                {
                    it.SelectItem(true);
                    m_CurSelectedMaterial.Add(it);
                    UpdateGaiExpFromChooseMaterials();
                    return;
                }
            }
        }
    }


    /// <summary>
    /// Starts a one-second timer for this item's tooltip, replacing any timer already running, and
    /// clears the swallow flag so the next click is normal unless the timer completes.
    /// </summary>
    public void OnPressMaterialItem(Item item)
    {
        if (item == null || !item.IsValid())
        {
            return;
        }
        if (m_PressIEnumerator != null)
        {
            StopCoroutine(m_PressIEnumerator);
        }
        m_OnlyPress = false;
        m_PressIEnumerator = OnOpenMaterialItemTips(item);
        StartCoroutine(m_PressIEnumerator);
    }


    /// <summary>
    /// After a one-second hold it marks the press as consumed and shows the equipment tooltip or
    /// the generic item tooltip, depending on the item type.
    /// </summary>
    public IEnumerator OnOpenMaterialItemTips(Item item)
    {
        yield return new WaitForSeconds(1.0f);
        m_OnlyPress = true;
        if (item != null)
        {
            if (item.IsEquipMent())
            {
                EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info, null);
            }
            else
            {
                ItemTipsController.ShowItemTooltip(item,ItemTipsController.ShowType.Info);
            }
        }
    }

    /// <summary>
    /// Returns true for items that should be held back from use as material unless the guard toggle
    /// allows them. A null item is not held back, but every item is held back when no main player
    /// exists.
    /// </summary>
    private bool decideItemIsGuizhongOrNot(Item item)
    {
        if (item == null)
        {
            return false;
        }

        if (item.IsEquipMent())
        {
            // Quality values are compared as ints, so any quality numerically at or above purple
            // is held back.
            if (item.GetQuality() >= (int)Item.QUALITY.QUALITY_PURPLE)
            {
                return true;
            }
            // Orange items are held back only when unbound.
            if (item.GetQuality() == (int)Item.QUALITY.QUALITY_ORANGE && !item.Bind)
            {
                return true;
            }
        }

        if (ObjManager.MainPlayer == null)
        {
            return true;
        }

        //1、需要的等级大于玩家的等级     
        if (item.GetMinLevelRequire() > ObjManager.MainPlayer.Level)
        {
            return true;
        }
        // Any positive result from the comparison against current gear means the item is held
        // back.
        if (item.IsBetterThanCurEquipNaked() > 0)
        {
            return true;
        }    
        //3、装备带有灌魔属性的法宝
        //4、装备带有血脉属性的法宝
        if (item.IsTalisman())
        {
            if (item.TalismanAttr.GuanMoSkillId1 != 0 || item.TalismanAttr.GuanMoSkillId2 != 0 || item.TalismanAttr.GuanMoSkillId3 != 0)
            {
                return true;
            }

            foreach (int i in item.TalismanAttr.TalismanBloodAttrType)
            {
                if (i == 0 || i == 5 || i == 6)
                    return true;
            }
        }
        return false;
    }


    /// <summary>
    /// True when the item carries refinement, any perfusion entry whose AttrId is 0 or above, or
    /// any polish. Such items are removed from the material list entirely.
    /// </summary>
    private bool isItemHaveRefineOrPF( Item checkItem)
    {
        if (checkItem == null)
        {
            return false;
        }
        
        if (checkItem.RefineLevel > 0)
        {
            return true;
        }
        foreach (PerfusionAttr i in checkItem.PFAttr)
        {
            if (i != null && i.AttrId >= 0)
            {
                return true;
            }
        }
        if (checkItem.GetPolishLevel() > 0)
        {
            return true;
        }
        return false;
    }


    /// <summary>
    /// 更新预览加阶经验
    /// </summary>
    private void UpdateGaiExpFromChooseMaterials()
    {
        // Each selected item adds the exp it supplies, and a selected talisman also adds the exp
        // it has already absorbed. The text uses NGUI colour tags; for example, 80 shown, 150 per
        // level and 40 selected renders as white 80, orange "+ 40", then white "/150".
        int predictexp = 0;
        foreach (KnapsackItem ki in m_CurSelectedMaterial)
        {
            if (ki == null)
            {
                continue;
            }
            predictexp += ki.GetGameItem().GetSupplyJuqiExp();
            Item itemtalisman = ki.GetGameItem();
            if (itemtalisman != null && itemtalisman.IsTalisman())
            {
                predictexp += itemtalisman.TalismanAttr.JuqiExp;
            }
        }
        string showpredictexp = "[e35609]" + "+ " + predictexp.ToString();
        // With nothing selected, the orange "+N" part is left out entirely.
        if (predictexp == 0)
        {
            showpredictexp = string.Empty;
        }
        m_TalismanExp.text = "[FFFFFF]" + m_curShowExp.ToString() + showpredictexp + "[FFFFFF]/" + m_curLevelExp.ToString();
    }

    /// <summary>
    /// Destroys the old slot objects and rebuilds exactly PAGE_ITEM_NUM empty slots named 1000 to
    /// 1023. It clears both the selection and the page list first, so references to destroyed slots
    /// are not kept.
    /// </summary>
    void InitEmptyWindow()
    {
        Utils.CleanGrid(m_ItemGrid.gameObject);
        m_CurSelectedMaterial.Clear();
        m_CurPageItem.Clear();
        for (int i = 0; i < PAGE_ITEM_NUM; ++i)
        {
            GameObject go = AssetManager.InstantiateObjToParent(m_KnapsackItem.gameObject, m_ItemGrid.transform, (i + 1000).ToString());
            if (go != null)
            {
                KnapsackItem ki = go.GetComponent<KnapsackItem>();
                if (ki != null)
                {
                    m_CurPageItem.Add(ki);
                    ki.Init_Empty();
                }
            }
        }
        m_ItemGrid.Reposition();
    }


  

    /// <summary>
    /// Level currently previewed by each toggle button; 0 means the button has not been pressed
    /// yet.
    /// </summary>
    int curShowJuqiLevel;
    int curShowSkillLevel;

    /// <summary>
    /// 查看下一个法宝品阶
    /// </summary>
    public void OnClickNextLevel()
    {
        if (m_TalismanRealLevel == m_TalismanFullLevel)
        {
            return;
        }
        // Alternates between the real level and real+1. For example, with real level 5, the first
        // press previews 6 and the next press returns to 5.
        if (curShowJuqiLevel == 0 || curShowJuqiLevel == m_TalismanRealLevel)
        {
            curShowJuqiLevel = m_TalismanRealLevel + 1;
            m_BtnNextLevelLb.text = StrDictionary.GetClientDictionaryString("#{719}");
        }
        else
        {
            curShowJuqiLevel = m_TalismanRealLevel;
            m_BtnNextLevelLb.text = StrDictionary.GetClientDictionaryString("#{933}");
        }
        ChangeToLevel(curShowJuqiLevel);
    }

    /// <summary>
    /// 查看下一技能品阶
    /// </summary>
    public void OnClickNextSkillLevel()
    {
        if (GetTalismanSkillLevel() == 10)
            return;
        // Same toggle as OnClickNextLevel, applied to the skill level and capped at 10.
        if (curShowSkillLevel == 0 || m_TalismanRealSkillLevel == curShowSkillLevel)
        {
            curShowSkillLevel = m_TalismanRealSkillLevel + 1;
            m_BtnNextSkillLevelLb.text = StrDictionary.GetClientDictionaryString("#{719}");
        }
        else
        {
            curShowSkillLevel = m_TalismanRealSkillLevel;
            m_BtnNextSkillLevelLb.text =StrDictionary.GetClientDictionaryString("#{933}");
        }
        ChangeSkillToLevel(curShowSkillLevel);
    }

    /// <summary>
    /// 变到下一幻身品阶
    /// </summary>
    void ChangeToLevel(int level)
    {
        // Only the main attribute labels are redrawn; the level text, exp bar and next-level
        // labels stay as they are.
        UpdateMainAttr(CurEquipedTalisMan, level);         
    }

    /// <summary>
    /// Fills the skill labels for a 1-based skill level, whose row in the magic-weapon table is at
    /// level minus 1.
    /// </summary>
    void ChangeSkillToLevel(int curShowSkillLevel)
    {
        if (CurEquipedTalisMan == null)
        {
            return;
        }
        // 获取法宝表
        Tab_MagicWeaponItem magicWeaponItem = TableManager.GetMagicWeaponItemByID(CurEquipedTalisMan.DataID, 0);
        if (magicWeaponItem == null)
        {
            return;
        }

        int skillID = magicWeaponItem.GetInitiativeSkillBaseIdbyIndex(curShowSkillLevel - 1);

        Tab_SkillEx skillex = TableManager.GetSkillExByID(skillID, 0);
        if (skillex == null)
        {
            return;
        }
        Tab_CoolDownTimeInfo cdTimeInfo = TableManager.GetCoolDownTimeInfoByID(skillex.CDTimeId, 0);
        if (cdTimeInfo != null)
        {
            // CDTime is divided by 1000 with integer division, so 2500 displays as 2.
            m_TalismanSkillCooldown.text = StrDictionary.GetClientDictionaryString("#{1784}") + ":" + (cdTimeInfo.CDTime / 1000).ToString();
        }

        m_TalismanSkillConsume.text = StrDictionary.GetClientDictionaryString("#{1785}") + ":" + skillex.GetDelNumbyIndex(0).ToString();
        m_TalismanSkillDes.text = skillex.SkillDesc;
        // Builds on the name label's current text rather than reading the table again, so it
        // relies on DealSkillInfo having set that label first.
        m_TalismanSkillProlab.text = m_TalismanSkillNameAndLevel.text + "(" + StrDictionary.GetClientDictionaryString("#{161}", curShowSkillLevel) + ")";
        m_correspondTalismanlevel.text = StrDictionary.GetClientDictionaryString("#{2135}") + CalculateSkillLevelToTalismanLevel(curShowSkillLevel - 1);
    }

    /// <summary>
    /// Takes a 0-based skill index, clamped to the table's last row, and reads the cumulative exp
    /// that skill level requires. It then converts that exp to a talisman level. For example, with
    /// a skill threshold of 500 and talisman thresholds [100, 250, 600], the result is 3.
    /// </summary>
    int CalculateSkillLevelToTalismanLevel(int skillLevel)
    {
        if (CurEquipedTalisMan == null)
        {
            return 0;
        }
        Tab_TalismanSkillLevelUp skillLevelup = TableManager.GetTalismanSkillLevelUpByID(CurEquipedTalisMan.DataID, 0);
        if (skillLevelup == null)
        {
            return 0;
        }

        if (skillLevel >= skillLevelup.getLevelNeedExpCount())
        {
            skillLevel = skillLevelup.getLevelNeedExpCount() - 1;
        }

        int needJuqiExp = skillLevelup.GetLevelNeedExpbyIndex(skillLevel);
        int curTalismanLevel = GetTalismanLevelByExp(needJuqiExp);

        return curTalismanLevel;

    }


    /// <summary>
    /// Uses the same banding as DealWithTalismanLevel, but returns only the level and touches no
    /// UI. It returns 0 when there is no equipped talisman or no table.
    /// </summary>
    int GetTalismanLevelByExp(int curExp)
    {
        int curLevel = 0;
        // 获取升级表
        if (CurEquipedTalisMan == null)
        {
            return 0;
        }
        Tab_TalismanLevelUp juqiLevelUpTable = TableManager.GetTalismanLevelUpByID(CurEquipedTalisMan.DataID, 0);
        if (juqiLevelUpTable == null)
        {
            return curLevel;
        }
        if (curExp < juqiLevelUpTable.GetLevelNeedExpbyIndex(0))
        {
            curLevel = 1;
        }
        else
        {

            int i = 1;
            for (; i < juqiLevelUpTable.getLevelNeedExpCount(); ++i)
            {

                if (curExp < juqiLevelUpTable.GetLevelNeedExpbyIndex(i) && curExp >= juqiLevelUpTable.GetLevelNeedExpbyIndex(i - 1))
                {
                    break;
                }

            }
            curLevel = i + 1;

        }
        return curLevel;
    }

    /// <summary>
    /// 智能选择
    /// </summary>
    public void OnClickZhinengChoose()
    {
        // Shows or hides the bulk-select menu.
        if (m_ChooseEquipMenu.activeInHierarchy)
        {
            m_ChooseEquipMenu.SetActive(false);
        }
        else
        {
            m_ChooseEquipMenu.SetActive(true);
        }
    }
    bool juqiBtnProtect = false;
    
    /// <summary>
    /// 点击XX按钮
    /// </summary>
    public void OnClickJuqi()
    {
        // While this flag is set the confirm button does nothing; InitJuqiInfo clears it.
        if(juqiBtnProtect){
            return;
        }
        if (m_CurSelectedMaterial.Count <= 0)
        {
            Utils.CentreNotice("#{5052}", false);
            return;
        }
        if (CurEquipedTalisMan == null)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1354}"), false);
            return;
        }
        // Sending is refused at full level, even with materials selected.
        if (m_TalismanRealLevel >= m_TalismanFullLevel)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1358}"), false);
            return;
        }
        CG_TALISMAN_JUQI_PAK packet = new CG_TALISMAN_JUQI_PAK();
        packet.data.talismanGuid = CurEquipedTalisMan.Guid;
        packet.data.talismandataid = CurEquipedTalisMan.DataID;
        // Data ids and guids are appended to two lists in the same order, so the entry at each
        // index describes one consumed item.
        foreach (KnapsackItem ki in m_CurSelectedMaterial)
        {
            packet.data.consumeitemdataid.Add(ki.GetGameItem().DataID);
            packet.data.consumeitemguid.Add(ki.GetGameItem().Guid);
        }
        packet.SendPacket();
        PowerUpLogic.WaitValueChange();
    }
   
    /// <summary>
    /// 点击清空选择按钮
    /// </summary>
    public void OnClickClearChoose()
    {
        m_ChooseEquipMenu.SetActive(false);
        // Deselects only the slots in the selection list, then empties it and refreshes the
        // preview.
        foreach (KnapsackItem ki in m_CurSelectedMaterial)
        {
            ki.SelectItem(false);
        }
        m_CurSelectedMaterial.Clear();
        UpdateGaiExpFromChooseMaterials();
    }

    /// <summary>
    /// 选白的
    /// </summary>
    public void OnClickChooseNormal()
    {
        OnClickSelectNormal();
    }

    /// <summary>
    /// 选择低于三仙（白绿）
    /// </summary>
    public void OnClickChooseUnderSanxian()
    {
        OnClickSelectUnderSanxian();
    }

    /// <summary>
    /// 点击选择全部按钮
    /// </summary>
    public void OnClickChooseAll()
    {
        m_ChooseEquipMenu.SetActive(false);
        // Clearing the list first keeps slots from being added twice when this is pressed
        // repeatedly.
        m_CurSelectedMaterial.Clear();
        foreach (KnapsackItem ki in m_CurShowedMaterial)
        {
            m_CurSelectedMaterial.Add(ki);
            ki.SelectItem(true);
        }
        UpdateGaiExpFromChooseMaterials();
    }


    /// <summary>
    /// 显示主属性
    /// </summary>
    public void UpdateMainAttr(Item item, int wantshowLevel)
    {
        if (item == null || !item.IsValid())
        {
           
            return;
        }

        for (int i = 0; i < m_MainAttrLabel.Length; ++i)
        {
            m_MainAttrLabel[i].gameObject.SetActive(false);
        }
        int CurEnable = 0;
        for (int i = 0; i < (int)COMBATATTRTYPE.ATTR_NUM; ++i)
        {
            int val = item.GetMainAttr(i);
            if (val > 0 && CurEnable < m_MainAttrLabel.Length)
            {
                string zhuxing = StrDictionary.GetClientDictionaryString(Games.GlobeDefine.GlobeVar.CombatAttrDic[i]);
                
                string attrStr = string.Format("{0} +{1}", zhuxing, GetMainAttr(i, wantshowLevel));
                m_MainAttrLabel[CurEnable].text = attrStr;           
                m_MainAttrLabel[CurEnable].gameObject.SetActive(true);
                CurEnable++;
            }
        }
    }



    /// <summary>
    /// Same attribute selection as UpdateMainAttr, drawn on the next-level labels in green. Past
    /// the full level, each of those labels shows the max text instead of a number.
    /// </summary>
    public void UpdateMainNextLevelAttr(Item item, int wantshowLevel)
    {
        if (item == null || !item.IsValid())
        {
            return;
        }

        for (int i = 0; i < m_MextLevelAttrLabel.Length; ++i)
        {
            m_MextLevelAttrLabel[i].gameObject.SetActive(false);
        }
        int CurEnable = 0;
        for (int i = 0; i < (int)COMBATATTRTYPE.ATTR_NUM; ++i)
        {
            int val = item.GetMainAttr(i);
            if (val > 0 && CurEnable < m_MextLevelAttrLabel.Length)
            {
                if (wantshowLevel > m_TalismanFullLevel)
                {
                    m_MextLevelAttrLabel[CurEnable].text ="  [098C00FF]"+ StrDictionary.GetDicByID(1838);
                }
                else
                {
                    string zhuxing = StrDictionary.GetClientDictionaryString(Games.GlobeDefine.GlobeVar.CombatAttrDic[i]);         
                    string attrStr = string.Format("{0} +{1}", zhuxing, GetMainAttr(i, wantshowLevel));
                    m_MextLevelAttrLabel[CurEnable].text = "  [098C00FF]" + StrDictionary.GetDicByID(1331)+" :"+attrStr;
                }

                m_MextLevelAttrLabel[CurEnable].gameObject.SetActive(true);
                CurEnable++;
            }
        }
    }
    /// <summary>
    /// Looks up the row for the requested level and returns the column that matches the attribute
    /// index. It returns 0 if the row is missing or the attribute has no column here.
    /// </summary>
    int GetMainAttr(int attrIndex, int wantshowlevel)
    {
        Tab_TalismanLevelAttr tab_levelattr = TableManager.GetTalismanLevelAttrByID(wantshowlevel, 0);
        if (tab_levelattr != null)
        {
            if (attrIndex == (int)COMBATATTRTYPE.MAXHP)
            {
                return tab_levelattr.MaxHp;
            }
            if (attrIndex == (int)COMBATATTRTYPE.MAXMP)
            {
                return tab_levelattr.MaxMP;
            }
            if (attrIndex == (int)COMBATATTRTYPE.MAXXP)
            {
                return tab_levelattr.MaxXP;
            }
            if (attrIndex == (int)COMBATATTRTYPE.HPRECOVER)
            {
                return tab_levelattr.HpRecover;
            }
            if (attrIndex == (int)COMBATATTRTYPE.MPRECOVER)
            {
                return tab_levelattr.MpRecover;
            }
            if (attrIndex == (int)COMBATATTRTYPE.ATTACK)
            {
                return tab_levelattr.Attack;
            }
            if (attrIndex == (int)COMBATATTRTYPE.DEFENSE)
            {
                return tab_levelattr.Defense;
            }
            if (attrIndex == (int)COMBATATTRTYPE.HIT)
            {
                return tab_levelattr.Hit;
            }
            if (attrIndex == (int)COMBATATTRTYPE.DODGE)
            {
                return tab_levelattr.Dodge;
            }
            if (attrIndex == (int)COMBATATTRTYPE.CRITICAL)
            {
                return tab_levelattr.Critical;
            }
            if (attrIndex == (int)COMBATATTRTYPE.DECRITICAL)
            {
                return tab_levelattr.DeCritical;
            }
            if (attrIndex == (int)COMBATATTRTYPE.CRIDAMAGEADD)
            {
                return tab_levelattr.CritDamageAdd;
            }
            if (attrIndex == (int)COMBATATTRTYPE.CRIDAMAGEDEC)
            {
                return tab_levelattr.CritDamageDec;
            }
            if (attrIndex == (int)COMBATATTRTYPE.DAMAGEINCVALUE)
            {
                return tab_levelattr.DamageIncValue;
            }

            if (attrIndex == (int)COMBATATTRTYPE.DAMAGEDECVALUE)
            {
                return tab_levelattr.DamageDecValue;
            }
            if (attrIndex == (int)COMBATATTRTYPE.MOVESPEED)
            {
                return tab_levelattr.MoveSpeed;
            }
            if (attrIndex == (int)COMBATATTRTYPE.ATTACKSPEED)
            {
                return tab_levelattr.AttackSpeed;
            }
            if (attrIndex == (int)COMBATATTRTYPE.DIZZYATTACK)
            {
                return tab_levelattr.DizzyAttack;
            }
            // 魅惑攻击
            if (attrIndex == (int)COMBATATTRTYPE.CHARMATTACK)
            {
                return tab_levelattr.CharmAttack;
            }
            // 困倦攻击
            if (attrIndex == (int)COMBATATTRTYPE.LETHARGYATTACK)
            {
                return tab_levelattr.LethargyAttack;
            }
            // 定身攻击
            if (attrIndex == (int)COMBATATTRTYPE.HALTATTCAK)
            {
                return tab_levelattr.HaltAttack;
            }
            // 虚弱攻击
            if (attrIndex == (int)COMBATATTRTYPE.WEAKATTACK)
            {
                return tab_levelattr.WeakAttack;
            }
            // 眩晕防御
            if (attrIndex == (int)COMBATATTRTYPE.DIZZYDEF)
            {
                return tab_levelattr.DizzyDef;
            }
            // 魅惑防御
            if (attrIndex == (int)COMBATATTRTYPE.CHARMDEF)
            {
                return tab_levelattr.CharmDef;
            }
            // 困倦防御
            if (attrIndex == (int)COMBATATTRTYPE.LETHARGYDEF)
            {
                return tab_levelattr.LethargyDef;
            }
            // 定身防御
            if (attrIndex == (int)COMBATATTRTYPE.HALTDEF)
            {
                return tab_levelattr.HaltDef;
            }
            // 虚弱防御
            if (attrIndex == (int)COMBATATTRTYPE.WEAKDEF)
            {
                return tab_levelattr.WeakDef;
            }
            // 全异常攻击
            if (attrIndex == (int)COMBATATTRTYPE.ALLDEBUFFATTACK)
            {
                return tab_levelattr.AllDebuffAttack;
            }
            // 全异常防御
            if (attrIndex == (int)COMBATATTRTYPE.ALLDEBUFFDEF)
            {
                return tab_levelattr.AllDebuffDef;
            }
        }
        return 0;
    }

    /// <summary>
    /// 改变鬼种选择器，重构材料列表
    /// </summary>
    public void OnGuizhongValueChange()
    {
        // Ignores toggle changes until the delayed OpenGuizhongSelecter call has run.
        if(!closeGuizhongSelecter)return;
        if (m_TalismanJuqiGuizhongSelecter.value)
        {
            // Rebuilding through InitEmptyWindow also drops the current selection;
            // InitMaterialWindow then pre-selects the special items again.
            InitEmptyWindow();
            InitMaterialWindow(true);
        }
        else
        {
            InitEmptyWindow();
            InitMaterialWindow(false);
        }
        UpdateGaiExpFromChooseMaterials();
    }

    /// <summary>
    /// Resets the selection, then picks every shown material whose quality value is at or below
    /// green.
    /// </summary>
    public void OnClickSelectNormal()
    {
        m_ChooseEquipMenu.SetActive(false);
        foreach (KnapsackItem ki in m_CurShowedMaterial)
        {
            ki.SelectItem(false);
        }
        m_CurSelectedMaterial.Clear();
        foreach (KnapsackItem ki in m_CurShowedMaterial)
        {
            if (ki.GetGameItem() == null)
            {
                continue;
            }
            // Relies on the quality enum being ordered from low to high.
            if (ki.GetGameItem().GetQuality() <= (int)Item.QUALITY.QUALITY_GREEN)
            {
                m_CurSelectedMaterial.Add(ki);
                ki.SelectItem(true);
            }
        }
        UpdateGaiExpFromChooseMaterials();
    }

    /// <summary>
    /// Resets the selection, then keeps every shown material whose quality value is at or below the
    /// SANXIAN tier.
    /// </summary>
    public void OnClickSelectUnderSanxian()
    {
        m_ChooseEquipMenu.SetActive(false);
        foreach (KnapsackItem ki in m_CurShowedMaterial)
        {
            ki.SelectItem(false);
        }
        m_CurSelectedMaterial.Clear();
        foreach (KnapsackItem ki in m_CurShowedMaterial)
        {
            if (ki.GetGameItem() == null)
            {
                continue;
            }
            if (ki.GetGameItem().GetQuality() > (int)Item.QUALITY.QUALITY_SANXIAN)
            {
                continue;
            }
            m_CurSelectedMaterial.Add(ki);
            ki.SelectItem(true);
        }
        UpdateGaiExpFromChooseMaterials();
    }

    /// <summary>
    /// 点击切换输出
    /// </summary>
    public void OnClcikChangeTalisman()
    {
        // Closes the MagicWeapon window and opens the knapsack.
        UIManager.CloseUI(UIInfo.MagicWeapon);
        UIManager.ShowUI(UIInfo.Knapsack);
    }

    /// <summary>
    /// 法宝技能信息
    /// </summary>
    public void DealSkillInfo()
    {
        if (CurEquipedTalisMan == null)
        {
            return;
        }
        Tab_MagicWeaponItem magicWeaponItem = TableManager.GetMagicWeaponItemByID(CurEquipedTalisMan.DataID, 0);
        if (magicWeaponItem == null)
        {
            return;
        }
        m_TalismanSkillNameAndLevel.text = magicWeaponItem.TalismanSkillName;


        int skillLevel = GetTalismanSkillLevel();
        m_TalismanRealSkillLevel = skillLevel;
        // Converts the 1-based level to a table row, clamped to 0 so a 0 result still reads the
        // first row.
        skillLevel--;
        if (skillLevel < 0)  // 兼容 没有策划新加的技能
        {
            skillLevel = 0;
        }
        m_TalismanRealSkillID = magicWeaponItem.GetInitiativeSkillBaseIdbyIndex(skillLevel);
        
        m_TalismanSkillProlab.text = magicWeaponItem.TalismanSkillName + "(" + StrDictionary.GetClientDictionaryString("#{161}", m_TalismanRealSkillLevel) + ")";
        // Receives the 0-based row, which is what CalculateSkillLevelToTalismanLevel expects.
        m_correspondTalismanlevel.text = StrDictionary.GetClientDictionaryString("#{2135}") + CalculateSkillLevelToTalismanLevel(skillLevel);

        Tab_SkillEx skillex = TableManager.GetSkillExByID(m_TalismanRealSkillID, 0);
        if (skillex == null)
        {
            return;
        }
        Tab_CoolDownTimeInfo cdTimeInfo = TableManager.GetCoolDownTimeInfoByID(skillex.CDTimeId, 0);
        if (cdTimeInfo != null)
        {
            m_TalismanSkillCooldown.text = StrDictionary.GetClientDictionaryString("#{1784}") + ":" + (cdTimeInfo.CDTime / 1000).ToString();
        }

        m_TalismanSkillConsume.text = StrDictionary.GetClientDictionaryString("#{1785}") + ":" + skillex.GetDelNumbyIndex(0).ToString();
        m_TalismanSkillDes.text = skillex.SkillDesc;
    }

    /// <summary>
    /// Finds the band of the skill level-up table that holds the talisman's absorbed exp. The band
    /// index is the 1-based skill level; for example, exp between thresholds 0 and 1 gives level 1.
    /// It returns 0 when there is no talisman or no table.
    /// </summary>
    int GetTalismanSkillLevel()
    {
        // 获取升级表
        if (CurEquipedTalisMan == null)
        {
            return 0;
        }
        Tab_TalismanSkillLevelUp skillLevelUp = TableManager.GetTalismanSkillLevelUpByID(CurEquipedTalisMan.DataID, 0);
        if (skillLevelUp == null)
            return 0;


        int i = 1;
        int curExp =  CurEquipedTalisMan.TalismanAttr.JuqiExp;
        for (; i < skillLevelUp.getLevelNeedExpCount(); ++i)
        {
            if (curExp < skillLevelUp.GetLevelNeedExpbyIndex(i) && curExp >= skillLevelUp.GetLevelNeedExpbyIndex(i - 1))
            {

                break;
            }
        }

        return i;
    }

    #region 输出百科弹出框

    public void OnClickReadDetail()
    {
        // Shows the help text in a popup, with an empty second argument.
        Utils.HelpTips(StrDictionary.GetClientDictionaryString("#{4225}"), string.Empty);
    }

    #endregion


}
