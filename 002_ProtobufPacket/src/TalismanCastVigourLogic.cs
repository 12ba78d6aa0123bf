/*
 * Drives the talisman cast-vigour panel. When enabled with the config flag on, it gathers the
 * equipped talisman and the listed collection talismans, spawns one list row per entry and selects
 * the first. A row selection arrives through OnItemBeselected, which updates the resonance
 * highlights and then InitPanelInfo: that clears every row and refills the name, level, exp bar,
 * item count, vigour rows and resonance rows from TalismanVigourList. The two ZhuYuan buttons
 * check selection, item count, max level and player level before sending a
 * CG_TALISMAN_ADD_CASTEXP_PAK. The static Instance is set only while the panel is enabled with the
 * flag on.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;

public class TalismanCastVigourLogic : MonoBehaviour
{
    /// <summary>
    /// Data id of the consumable whose backpack count feeds the count label and the checks before
    /// each send.
    /// </summary>
    const int m_addVigourDaojuId = 4011;
    /// <summary>
    /// Exp granted per consumed item; it is used only to turn the exp still needed into an item
    /// count in OnClickZhuYuanOneLevel.
    /// </summary>
    const int m_PerDaoJuAddExp = 100;
    public UIGrid m_magicweaponListRoot;
    public GameObject m_magicweaponListItem;

    public UILabel m_talismanName;
    public UILabel m_talismanCastLevel;
    public UISprite m_talismanExpSlider;
    public UILabel m_talismanCastExp;

    public UILabel m_CurHaveDaojuCount;
    public GameObject m_Isactive;

    public UILabel[] m_CastVigourAttrName;
    public UILabel[] m_castVigourAttrValue;

    public UILabel[] m_CastResonanceTalismanName;
    public UILabel[] m_ResonanceCastLevelAndResLevel;
    public UILabel[] m_CastResonanceAttrName;
    public UILabel[] m_castResonanceAttrValue;

    public GameObject m_CastAttrWin;
    public UILabel m_TotalCombatValue;
    public UIGrid m_AttrLbsRoot;
    public UILabel m_AttrLbItem;

    /// <summary>
    /// Spawned rows, in the same order as m_magicWeaponItemList as long as every instantiate
    /// succeeds. InitFirstSelected and SetCastResnonce read from this list.
    /// </summary>
    private List<MagicWeaponListItem> m_magicWeaponItemObjects = new List<MagicWeaponListItem>();
    /// <summary>
    /// Talismans to show, in display order: the equipped one first, then the two sorted groups. It
    /// is refilled on each InitTalismanZhuyuanInfo.
    /// </summary>
    private List<Item> m_magicWeaponItemList = new List<Item>();
    /// <summary>
    /// Row whose talisman the detail side shows; null until a row reports a selection.
    /// </summary>
    private MagicWeaponListItem m_curSelectedItem = null;

    /// <summary>
    /// Set only in OnEnable when the feature flag is on and cleared in OnDisable, so Instance()
    /// returns null while the panel is hidden or the feature is off.
    /// </summary>
    private static TalismanCastVigourLogic m_Instance = null;
    void OnEnable()
    {
        // With the flag off, no list is built and Instance stays null, but the attribute window is
        // still closed and the red-dot state is still cleared.
        if (GlobeVar._GameConfig.m_OpenTalismanCastVigour)
        {
            InitTalismanZhuyuanInfo();
            m_Instance = this;
        }
        OnClickCloseCastAttr();
        // Opening the panel clears the red-dot state in the player data flag and also, when the
        // controller exists, in its display.
        AutoPlayerData.IsNeedShowZhuYuanRed = false;
        if(null != MagicWeaponController.Instance())
        {
            MagicWeaponController.Instance().SetZhuyuanRed(false);
        }
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public static TalismanCastVigourLogic Instance()
    {
        return m_Instance;
    }

    public void InitTalismanZhuyuanInfo()
    {
        // GetMeagicWeaponInPackAndSelf only appends, so clearing first avoids duplicates on a
        // rebuild. The calls must run in this order: data list, then rows built from it, then the
        // first selection taken from those rows.
        m_magicWeaponItemList.Clear();
        
        GetMeagicWeaponInPackAndSelf();
        InitItemList();
        InitFirstSelected();
    }

    /// <summary>
    /// With no selection yet, this picks the first row. Otherwise it re-runs the selected row's
    /// selection handler and then re-initializes that row with its own item, so the row picks up
    /// the changed cast data.
    /// </summary>
    public void OnZhuyuanInfoChanged()
    {
        if(null == m_curSelectedItem)
        {
            InitFirstSelected();
        }
        else
        {
            m_curSelectedItem.OnMagicweaponItemSelectedForCast();
            m_curSelectedItem.InitMagicWeaponItemForCast(m_curSelectedItem.SelfItem, MagicWeaponListItem.SHOWITEM_TYPE.CAST_CIGOUR_ANDRESNANCE);
        }
       
    }

    void GetMeagicWeaponInPackAndSelf()
    {
        // 获取其分别放到已激活、未激活两个列表中
        // 分别按SortId放到最终的List中
        TalismanList tList = GameManager.PlayerDataPool.TalismanList;
        if (null == tList)
        {
            return;
        }
        // The equipped talisman always leads the list, and its id is skipped in both passes below
        // so it appears only once.
        Item itemInEquip = GameManager.PlayerDataPool.EquipPack.GetItem((int)EquipPackType.ItemType_Talisman);
        if (null != itemInEquip)
        {
            if (itemInEquip.IsValid() && !tList.IsNeedToHide(itemInEquip.DataID))
            {
                m_magicWeaponItemList.Add(itemInEquip);
            }
        }

        List<Item> unActiveList = new List<Item>();
        // This first pass keeps entries whose collect status is true; the second pass keeps those
        // whose status is false, so each shown id lands in exactly one group.
        for (int i = 0; i < tList.GetListCount(); i++)
        {
            // Only the data id is set on this fresh Item before the IsValid and IsTalisman checks
            // decide whether the entry is listed.
            Item item = new Item();
            item.DataID = tList.GetTalismanItemIdByCollectId(i);
            if (tList.IsNeedToHide(item.DataID))
            {
                continue;
            }
            if (null != itemInEquip && itemInEquip.DataID == item.DataID)
            {
                continue;
            }
            if (!tList.GetTalisCollectStatusByCollectId(i))
            {
                continue;
            }
            if (item.IsValid() && item.IsTalisman())
            {
                unActiveList.Add(item);
            }
        }
        // Sorts ascending by table SortId: SortId 5 against 3 returns 2, so the first item goes
        // after the second. A missing table row for either item compares as equal.
        unActiveList.Sort(delegate(Item a, Item b)
        {
            Tab_MagicWeaponItem itemA = TableManager.GetMagicWeaponItemByID(a.DataID, 0);
            Tab_MagicWeaponItem itemB = TableManager.GetMagicWeaponItemByID(b.DataID, 0);
            if (null != itemA && null != itemB)
            {
                return itemA.SortId - itemB.SortId;
            }

            return 0;
        });
        foreach (Item item in unActiveList)
        {
            m_magicWeaponItemList.Add(item);
        }
        List<Item> activeList = new List<Item>();
        for (int i = 0; i < tList.GetListCount(); i++)
        {
            Item item = new Item();
            item.DataID = tList.GetTalismanItemIdByCollectId(i);
            if (tList.IsNeedToHide(item.DataID))
            {
                continue;
            }
            if (null != itemInEquip && itemInEquip.DataID == item.DataID)
            {
                continue;
            }
            if (tList.GetTalisCollectStatusByCollectId(i))
            {
                continue;
            }
            if (item.IsValid() && item.IsTalisman())
            {
                activeList.Add(item);
            }
        }
        // Uses the same SortId ordering as the first group, so each group is sorted on its own and
        // the groups stay in pass order.
        activeList.Sort(delegate(Item a, Item b)
        {
            Tab_MagicWeaponItem itemA = TableManager.GetMagicWeaponItemByID(a.DataID, 0);
            Tab_MagicWeaponItem itemB = TableManager.GetMagicWeaponItemByID(b.DataID, 0);
            if (null != itemA && null != itemB)
            {
                return itemA.SortId - itemB.SortId;
            }

            return 0;
        });
        foreach (Item item in activeList)
        {
            m_magicWeaponItemList.Add(item);
        }
    }

    void InitItemList()
    {
        Utils.CleanGrid(m_magicweaponListRoot.gameObject);
        m_magicWeaponItemObjects.Clear();		
        for (int index = 0; index < m_magicWeaponItemList.Count; ++index)
        {
            // Rows are named 1000 plus the index, so index 3 becomes 1003. This keeps name order
            // equal to list order while the list has fewer than 9000 entries.
            GameObject go = AssetManager.InstantiateObjToParent(m_magicweaponListItem, m_magicweaponListRoot.gameObject.transform, (1000 + index).ToString());
            if (null != go)
            {
                MagicWeaponListItem item = go.GetComponent<MagicWeaponListItem>();
                if (null != item)
                {
                    item.InitMagicWeaponItemForCast(m_magicWeaponItemList[index], MagicWeaponListItem.SHOWITEM_TYPE.CAST_CIGOUR_ANDRESNANCE);
                    item.SetTalismanCastIns(this);
                    m_magicWeaponItemObjects.Add(item);
                }
            }
        }

        m_magicweaponListRoot.Reposition();
    }

    void InitFirstSelected()
    {
        // Needs both the data list and the spawned rows to be non-empty. Only successful
        // instantiates are added, so this selects the first row that was actually spawned.
        if (m_magicWeaponItemList.Count > 0 && m_magicWeaponItemObjects.Count > 0 && null != m_magicWeaponItemObjects[0])
        {
            m_magicWeaponItemObjects[0].OnMagicweaponItemSelectedForCast();
        }
    }

    void ClearLbs()
    {
        // Null slots in any of the six label arrays are skipped, so partly wired arrays are
        // tolerated.
        foreach (UILabel lb in m_CastVigourAttrName)
        {
            if (null == lb)
            {
                continue;
            }
            lb.text = string.Empty;
        }
        foreach (UILabel lb in m_castVigourAttrValue)
        {
            if (null == lb)
            {
                continue;
            }
            lb.text = string.Empty;
        }

        foreach(UILabel lb in m_CastResonanceTalismanName)
        {
            if(null == lb)
            {
                continue;
            }
            lb.text = string.Empty;
        }
        foreach(UILabel lb in m_ResonanceCastLevelAndResLevel)
        {
            if(null == lb)
            {
                continue;
            }
            lb.text = string.Empty;
        }
        foreach (UILabel lb in m_CastResonanceAttrName)
        {
            if (null == lb)
            {
                continue;
            }
            lb.text = string.Empty;
        }
        foreach (UILabel lb in m_castResonanceAttrValue)
        {
            if (null == lb)
            {
                continue;
            }
            lb.text = string.Empty;
        }
    }

    /// <summary>
    /// Redraws the detail side for one talisman. Labels are cleared first, so rows that the setters
    /// below skip stay blank instead of showing the previous talisman. An id that is not a valid
    /// talisman returns right after the clear.
    /// </summary>
    public void InitPanelInfo(int talismanId)
    {
        ClearLbs();
        Item item = new Item();
        item.DataID = talismanId;
        if (!item.IsValid() || !item.IsTalisman())
        {
            return;
        }
        m_talismanName.text = item.GetName();
        if (GameManager.PlayerDataPool.TalismanVigourList != null)
        {
            int curLevel = GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastVigourLevel(talismanId);
            m_talismanCastLevel.text = StrDictionary.GetDicByID(6485) + ": " + curLevel.ToString();
         
            // At full level the bar is drawn at 200 pixels, the same width the ratio below gives
            // at 1.0.
            if(GameManager.PlayerDataPool.TalismanVigourList.IsFullCastVigourLevel(talismanId))
            {
                int exp = GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastVigourExp(talismanId);
                int curLEvelExp = GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastLevelExp(talismanId, curLevel);
                int nextLevelExp = GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastLevelExp(talismanId, curLevel+1);
                m_talismanCastExp.text = (exp - curLEvelExp).ToString() + "/" + (nextLevelExp - curLEvelExp).ToString();
                m_talismanExpSlider.width = 200;
                m_talismanExpSlider.MakePixelPerfect();
            }
            else
            {
                int exp = GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastVigourExp(talismanId);
                int curLEvelExp = GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastLevelExp(talismanId, curLevel);
                int nextLevelExp = GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastLevelExp(talismanId, curLevel + 1);
                m_talismanCastExp.text = (exp - curLEvelExp).ToString() + "/" + (nextLevelExp - curLEvelExp).ToString();
                // Progress within the current level: exp 150, level start 100 and next level 300
                // give a label of 50/200, a ratio of 0.25 and a width of 50.
                float scender = (float)(exp - curLEvelExp) / (float)(nextLevelExp - curLEvelExp);
                int width = (int)(scender * 200.0f);
                // A zero or negative width is raised to 1 pixel, for example right after a
                // level-up when exp equals the level start, so the bar never gets a zero width.
                if (width > 0)
                {
                    m_talismanExpSlider.width = width;
                }
                else
                {
                    m_talismanExpSlider.width = 1;
                }
                m_talismanExpSlider.MakePixelPerfect();
            }

            // m_Isactive is shown only while the talisman is not active.
            if (GameManager.PlayerDataPool.TalismanVigourList.GetTargetIsActive(talismanId))
            {
                m_Isactive.SetActive(false);
            }
            else
            {
                m_Isactive.SetActive(true);
            }
        }
        if (GameManager.PlayerDataPool.BackPack != null)
        {
            m_CurHaveDaojuCount.text = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_addVigourDaojuId).ToString();
        }
        SetTalismanVigourInfo(talismanId);
        SetTalismanResonanceInfo(talismanId);
    }

    /// <summary>
    /// Refreshes only the item count label and leaves the rest of the panel as it is.
    /// </summary>
    public void UpdateDaojuCount()
    {
        if (GameManager.PlayerDataPool.BackPack != null)
        {
            m_CurHaveDaojuCount.text = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_addVigourDaojuId).ToString();
        }
    }
    
    /// <summary>
    /// Fills one vigour row per table attribute index and stops at the shorter of the two label
    /// arrays. It returns with the rows untouched when the vigour list or the table row is missing.
    /// </summary>
    void SetTalismanVigourInfo(int talismanId)
    {
        if(null == GameManager.PlayerDataPool.TalismanVigourList)
        {
            return;
        }
        Tab_TalismanCastVigour item = TableManager.GetTalismanCastVigourByID(talismanId, 0);
        if(null == item)
        {
            return;
        }
        int index = 0;
        for(int max = item.getCastVigourAttrIndexCount(); index < max;++index)
        {
            if(index >= m_CastVigourAttrName.Length)
            {
                break;
            }
            if (index >= m_castVigourAttrValue.Length)
            {
                break;
            }
            int attrType = -1; 
            int attrValue = (int)GameManager.PlayerDataPool.TalismanVigourList.GetCastAttrValueByIndex(talismanId, index, out attrType);
            int nextType = -1;
            bool isLastLevel = false;
            int nextValue =(int) GameManager.PlayerDataPool.TalismanVigourList.GetNextLevelCastAttrValueByIndex(talismanId, index, out nextType, out isLastLevel);
            // A row is shown only when the current attribute type is valid, its value is positive
            // and the next-level entry has the same type; otherwise both labels are blanked.
            if (-1 != attrType && attrValue > 0 && nextType == attrType)
            {
                m_CastVigourAttrName[index].text = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[attrType]);
                string valuestr = attrValue.ToString();
                // The green suffix, either the max-level text or the next-level value, is added
                // only for an active talisman. Inactive ones show the bare current value.
                if (GameManager.PlayerDataPool.TalismanVigourList.GetTargetIsActive(talismanId))
                {
                    if (isLastLevel)
                    {
                        valuestr += "  [098C00FF]" + StrDictionary.GetDicByID(1838);
                    }
                    else
                    {
                        valuestr += "  [098C00FF]" + StrDictionary.GetDicByID(1331) + " :" + nextValue;
                    }
                }
                m_castVigourAttrValue[index].text = valuestr;
            }
            else
            {
                m_CastVigourAttrName[index].text = string.Empty;
                m_castVigourAttrValue[index].text = string.Empty;
            }
        }
    }

    /// <summary>
    /// Fills a resonance row for each index below both table resonance counts. Unlike the vigour
    /// rows, rows that fail the check are not blanked here and keep the empty text set by ClearLbs.
    /// </summary>
    void SetTalismanResonanceInfo(int talismanId)
    {
        if (null == GameManager.PlayerDataPool.TalismanVigourList)
        {
            return;
        }
        Tab_TalismanCastVigour item = TableManager.GetTalismanCastVigourByID(talismanId, 0);
        if (null == item)
        {
            return;
        }
        for (int i = 0; i < item.getCastVigourResonanceItemCount() && i < item.getCastVigourResonanceAttrCount(); ++i)
        {
            int attrType = -1;
            int resonanceItemId = -1;
            int attrValue = (int)GameManager.PlayerDataPool.TalismanVigourList.GetTargetResonanceAttr(talismanId, i,out attrType,out resonanceItemId);
            int nextType = -1;
            int nextResId = -1;
            bool isLastLevel =  false;
            int nextValue =(int) GameManager.PlayerDataPool.TalismanVigourList.GetTargetResonanceNextLevelAttr(talismanId, i, out nextType, out nextResId, out isLastLevel);
            // Requires a valid type, a positive partner id and value, and a next-level entry with
            // the same type and the same partner.
            if (attrType >= 0 && resonanceItemId > 0 && attrValue > 0 && nextType == attrType && nextResId == resonanceItemId)
            {
                SetResonanceTalismanName(i, resonanceItemId);
                // The return value is true only when both talismans are active, and it decides
                // whether the next-level suffix is added below.
                bool isActive =  SetResonanceCastLevelAndResLevel(talismanId, resonanceItemId, i);
                // 显示属性数值
                if(i >= 0 &&i < m_CastResonanceAttrName.Length)
                {
                    m_CastResonanceAttrName[i].text = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[attrType]) + ": ";
                }
                if (i >= 0 && i < m_castResonanceAttrValue.Length)
                {
                    string valuestr = attrValue.ToString();
                    if (isActive)
                    {
                        if (isLastLevel)
                        {
                            valuestr += "  [098C00FF]" + StrDictionary.GetDicByID(1838);
                        }
                        else
                        {
                            valuestr += "  [098C00FF]" + StrDictionary.GetDicByID(1331) + " :" + nextValue;
                        }
                    }
                    m_castResonanceAttrValue[i].text = valuestr;
                }
            }
        }
    }

    /// <summary>
    /// Writes the partner's name into the slot at index. An out-of-range slot, or an id that is not
    /// a valid talisman, leaves that slot unchanged.
    /// </summary>
    void SetResonanceTalismanName(int index,int TalismanId)
    {
        if (index >= m_CastResonanceTalismanName.Length)
        {
            return;
        }
        Item item = new Item();
        item.DataID = TalismanId;
        if (!item.IsValid() || !item.IsTalisman())
        {
            return;
        }
        m_CastResonanceTalismanName[index].text = item.GetName() + ":";
    }

    /// <summary>
    /// When both talismans are active, shows the partner's cast level and the pair's resonance
    /// level and returns true; otherwise it shows a red notice and returns false. An out-of-range
    /// slot or a missing vigour list also returns false, without writing anything.
    /// </summary>
    bool SetResonanceCastLevelAndResLevel(int talismanId, int resonanceItemId,int index)
    {
        if (index >= m_ResonanceCastLevelAndResLevel.Length)
        {
            return false;
        }
        if (null ==  GameManager.PlayerDataPool.TalismanVigourList)
        {
            return false;
        }
        if (GameManager.PlayerDataPool.TalismanVigourList.GetTargetIsActive(resonanceItemId)
            && GameManager.PlayerDataPool.TalismanVigourList.GetTargetIsActive(talismanId))
        {
            m_ResonanceCastLevelAndResLevel[index].text = "[2E1405FF]" + 
                StrDictionary.GetClientDictionaryString("#{6485}") + ": " + 
                GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastVigourLevel(resonanceItemId)
                    + " "+ StrDictionary.GetClientDictionaryString("#{6486}") + ": " + 
                    GameManager.PlayerDataPool.TalismanVigourList.GetTargetResonanceLevel(talismanId, resonanceItemId);
                
            return true;
        }
        else
        {
            m_ResonanceCastLevelAndResLevel[index].text =  "[EA0000FF]" +StrDictionary.GetDicByID(6484);
            return false;
        }
    }

    /// <summary>
    /// Highlights the selected talisman and every partner listed in its resonance table row. All
    /// rows are reset first so highlights from the previous selection do not linger. A missing
    /// table row returns early and leaves the current highlights as they are.
    /// </summary>
    void SetCastResnonce(int talismanId)
    {
        Tab_TalismanCastVigour item = TableManager.GetTalismanCastVigourByID(talismanId, 0);
        if (null == item)
        {
            return;
        }
        List<int> resonanceList = new List<int>();
        for(int i = 0; i < item.getCastVigourResonanceItemCount() && i < item.getCastVigourResonanceAttrCount() ; ++i)
        {
            int resonanceId = item.GetCastVigourResonanceItembyIndex(i);
            if(resonanceId > 0)
            {
                resonanceList.Add(resonanceId);
            }
        }
        foreach(MagicWeaponListItem witem in m_magicWeaponItemObjects)
        {
            witem.SetCastResAct(false);
            if(witem.SelfItem.DataID == talismanId ||resonanceList.Contains(witem.SelfItem.DataID) )
            {
                witem.SetCastResAct(true);
            }
        }
    }
    
    /// <summary>
    /// Handles a row being selected. It un-highlights the previous row, records the new one, then
    /// updates the resonance highlights and the detail side for its talisman. Reselecting the same
    /// row skips SetSelected(false) but still redraws, and a null row is ignored.
    /// </summary>
    public void OnItemBeselected(MagicWeaponListItem item)
    {
        if(null == item)
        {
            return;
        }
        if(null != m_curSelectedItem && m_curSelectedItem != item)
        {
            m_curSelectedItem.SetSelected(false);
        }
        m_curSelectedItem = item;
        SetCastResnonce(m_curSelectedItem.SelfItem.DataID);
        InitPanelInfo(m_curSelectedItem.SelfItem.DataID);
    }

    /// <summary>
    /// Adds one item's worth of exp. The checks run in this order: selection, item count, max
    /// level, player level. The first one that fails shows its notice and nothing is sent. The
    /// panel is not redrawn by this method.
    /// </summary>
    public void OnClickZhuYuan()
    {
        if(null == m_curSelectedItem)
        {
            return;
        }
        if(GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_addVigourDaojuId) < 1)
        {
            Utils.CentreNotice(6482);
            return;
        }
        if(GameManager.PlayerDataPool.TalismanVigourList.IsFullCastVigourLevel(m_curSelectedItem.SelfItem.DataID))
        {
            Utils.CentreNotice(6548);
            return;
        }
        int needPlayerLevel = 0;
        if(false == CheckLevelUp(m_curSelectedItem.SelfItem.DataID ,1,out needPlayerLevel))
        {
            // needPlayerLevel holds the level required for the next cast level; it is non-zero
            // only when the check fails.
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{6549}", needPlayerLevel));
            return;
        }
        CG_TALISMAN_ADD_CASTEXP_PAK ackPak = new CG_TALISMAN_ADD_CASTEXP_PAK();
        ackPak.data.VigourItemId = m_curSelectedItem.SelfItem.DataID;
        ackPak.data.costVigourCount = 1;
        ackPak.SendPacket();

        PowerUpLogic.WaitValueChange();
    }

    /// <summary>
    /// Spends as many items as reach the next level, capped by the backpack count: with 2 owned and
    /// 3 needed, 2 are sent. It uses the same check order as OnClickZhuYuan, but the level notice
    /// is built differently.
    /// </summary>
    public void OnClickZhuYuanOneLevel()
    {
        if (null == m_curSelectedItem)
        {
            return;
        }
        if (GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_addVigourDaojuId) < 1)
        {
            Utils.CentreNotice(6482);
            return;
        }
        if (GameManager.PlayerDataPool.TalismanVigourList.IsFullCastVigourLevel(m_curSelectedItem.SelfItem.DataID))
        {
            Utils.CentreNotice(6548);
            return;
        }
        int curLvl = GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastVigourLevel(m_curSelectedItem.SelfItem.DataID);
        int curExp = GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastVigourExp(m_curSelectedItem.SelfItem.DataID);
        int nextLvlExp = GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastLevelExp(m_curSelectedItem.SelfItem.DataID, curLvl +1);
        // Rounded up: needing 250 exp at 100 per item gives 3 items, so this request reaches the
        // next level threshold and is at least 1 when any exp is left.
        int maxLevelUpCount = (nextLvlExp - curExp + m_PerDaoJuAddExp - 1) / m_PerDaoJuAddExp;

        int costDaojuCount = Mathf.Min(GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_addVigourDaojuId), maxLevelUpCount);
        int needPlayerLevel = 0;
        if (false == CheckLevelUp(m_curSelectedItem.SelfItem.DataID, costDaojuCount, out needPlayerLevel))
        {
            int extraLvl = 0;
            int extraLayer = 0;
            // The required level is split by CalcSamsara. A positive extraLvl selects the other
            // message, and both messages are given extraLayer.
            Utils.CalcSamsara(needPlayerLevel, ref extraLvl, ref extraLayer);
            if (extraLvl > 0)
            {
                Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7547}", extraLayer));
            }
            else
            {
                Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{6549}", extraLayer));
            }
            return;
        }
        CG_TALISMAN_ADD_CASTEXP_PAK ackPak = new CG_TALISMAN_ADD_CASTEXP_PAK();
        ackPak.data.VigourItemId = m_curSelectedItem.SelfItem.DataID;
        ackPak.data.costVigourCount = costDaojuCount;
        ackPak.SendPacket();
        PowerUpLogic.WaitValueChange();
    }

    public void OnClickShowDes()
    {
        Utils.HelpTips(StrDictionary.GetClientDictionaryString("#{6487}"), StrDictionary.GetClientDictionaryString("#{6473}"));
    }

    /// <summary>
    /// Checks the player level required for the current cast level plus one. If there is no confine
    /// row for that level, or no main player, the check passes with needPlayerLevel 0. A player
    /// below ConfinePlayerLevel fails and gets that level back.
    /// </summary>
    public bool CheckLevelUp(int talismanId , int costCount ,out int needPlayerLevel)
    {
        int curLvl = GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastVigourLevel(talismanId);
        int nextLvl = curLvl + 1;
        Tab_TalismanCastLevelConfine item = TableManager.GetTalismanCastLevelConfineByID(nextLvl, 0);
        if(null == item)
        {
            needPlayerLevel = 0;
            return true;
        }
        if(null != ObjManager.MainPlayer)
        {
            needPlayerLevel = item.ConfinePlayerLevel;
            if(ObjManager.MainPlayer.Level < needPlayerLevel)
            {
                return false;
            }
        }
        needPlayerLevel = 0;
        return true;
    }

    /// <summary>
    /// Opens the summary window and rebuilds its rows. For each attribute type index from 0 to 28
    /// it sums that attribute over every talisman in the vigour dictionary, adds a label for each
    /// positive total and adds that total's combat value to the sum. With no main player, the
    /// window opens with an emptied grid and the total label is not updated.
    /// </summary>
    public void OnClickShowCastAttr()
    {
        Utils.CleanGrid(m_AttrLbsRoot.gameObject);
        m_CastAttrWin.SetActive(true);
        Dictionary<int, TalismanVigourItem> dic = GameManager.PlayerDataPool.TalismanVigourList.GetTalismanVigourList();
        float val = 0.0f;
        if (null == ObjManager.MainPlayer)
            return;

        for (int i = 0; i < 29; ++i)
        {
            int countValue = 0;
            foreach (KeyValuePair<int, TalismanVigourItem> gKv in dic)
            {
                countValue += GameManager.PlayerDataPool.TalismanVigourList.CalculateCastAttrRefix(gKv.Key, i);
            }
            if (countValue > 0)
            {
                // Combat value is computed with the player's profession, so the same totals can
                // score differently for different professions.
                val += Games.LogicObj.Obj_Char.CalculateCombatValueByAttrType(i, countValue, ObjManager.MainPlayer.Profession);
                GameObject aobj = AssetManager.InstantiateObjToParent(m_AttrLbItem.gameObject, m_AttrLbsRoot.gameObject.transform, (1000 + i).ToString());
                if (null != aobj)
                {
                    UILabel aLb = aobj.GetComponent<UILabel>();
                    if (null != aLb)
                    {
                        aLb.text = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[i]) + " ：" + countValue;
                    }
                }
            }
        }
        // The int cast drops the fraction, so 1234.9 shows as 1234.
        m_TotalCombatValue.text = StrDictionary.GetDicByID(6650) + ": " + ((int)val).ToString();
        m_AttrLbsRoot.Reposition();
    }

    public void OnClickCloseCastAttr()
    {
        m_CastAttrWin.SetActive(false);
    }
}
