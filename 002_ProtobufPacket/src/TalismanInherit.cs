/*
 * Drives the talisman inheritance panel, where a major talisman takes Juqi experience from a
 * material talisman. It shows each item's name, CalcSamsara-formatted level, experience bar,
 * GuanMo skills and Xuelian rows, plus a preview of the major's level after the merge. Enabling
 * the component loads the major from equip-pack slot 9 and keeps the shown material only if it is
 * still valid; the selector panel then changes the material through OnMaterialTalismanSelected.
 * Every selection refreshes the labels, then DealMajorJuqiExp redraws both bars, and a material
 * selection also recomputes the preview level. Clicking inherit may first show a skill warning,
 * then either offers to buy the consumable item or asks for a final confirmation before
 * SureToInherit sends the packet.
 */
using UnityEngine;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;

public class TalismanInherit : MonoBehaviour
{
    /// <summary>
    /// Slot layout shared by m_MajorItemTalismanAttrs and m_MaterialItemTalismanAttrs: 0 Juqi
    /// heading, 1 Juqi exp, 2 GuanMo heading, 3–5 the three GuanMo skills, 6 Xuelian heading, 7–9
    /// the three Xuelian rows. Labels past index 9 are cleared on refresh but never refilled.
    /// </summary>
    private const int m_JuqilbIndex = 0;
    private const int m_JuqiExplbIndex = 1;
    private const int m_GuanMolbIndex = 2;
    private const int m_GuanMo1lbIndex = 3;
    private const int m_GuanMo2lbIndex = 4;
    private const int m_GuanMo3lbIndex = 5;
    private const int m_XuelianlbIndex = 6;
    private const int m_Xuelian1lbIndex = 7;
    private const int m_Xuelian2lbIndex = 8;
    private const int m_Xuelian3lbIndex = 9;

    /// <summary>
    /// One unit must be in the backpack for WantToInherit to reach the final confirmation; the held
    /// count is shown as "count/1".
    /// </summary>
    private const int ConsumeDaojuId = 4000;  // 消耗的道具

    public UILabel m_MajorTalismanName;
    public UILabel m_MajorTalismanLevel;
    public UILabel m_MajorTalismanWillLevel;
    public UILabel m_TalismanMajorExp;
    public UISprite m_TalismanExpMajorSp;
    public UILabel m_TalismanMaterialExp;
    public UISprite m_TalismanExpMaterialSp;
    public UILabel m_MaterialTalismanName;
    public UILabel m_MaterialTalismanLevel;
    /// <summary>
    /// These two slots hold the current selection, and every handler reads the items back through
    /// GetGameItem rather than keeping its own copy.
    /// </summary>
    public KnapsackItem m_majorTalisman;
    public KnapsackItem m_materialTalisman;
    /// <summary>
    /// The selection handlers skip highlighting when this is null.
    /// </summary>
    public TalismanInheritSelectLogic m_SelectTalismanPanel;
    public UILabel m_consumeDajuDeslb;
    public UILabel m_fuctionDesLb;
    public UILabel[] m_MajorItemTalismanAttrs;
    public UILabel[] m_MaterialItemTalismanAttrs;

    /// <summary>
    /// When a computed level equals this value, the bar is drawn at its full 400 px and both
    /// numbers show the same value.
    /// </summary>
    private const int m_TalismanFullLevel = 150;

    /// <summary>
    /// Set only in OnEnable when m_bOpenTalismanInherit is on, and cleared in OnDisable.
    /// TalismanInheritController therefore returns null whenever the panel is not active with the
    /// feature on.
    /// </summary>
    private static TalismanInherit m_instance = null;

    public static TalismanInherit TalismanInheritController()
    {
        return m_instance;
    }

    void OnEnable()
    {
        // With the feature off, only a centre notice is shown: the labels keep their old text and
        // the instance stays null.
        if (GlobeVar._GameConfig.m_bOpenTalismanInherit)
        {
            InitInheritInfo();
            m_instance = this;
        }
        else
            Utils.CentreNotice("#{4395}");

    }

    void OnDisable()
    {
        m_instance = null;
    }

    public void InitInheritInfo()
    {
        // Both attribute columns are emptied first, so rows from a previous item never survive
        // when the new item is missing or invalid.
        ClearMajorAttrLbs();
        ClearMaterialAttrLbs();

        // OnMajorTalismanSelected ignores a null or invalid item, so an empty slot 9 leaves the
        // major's name, level and bars as they were.
        OnMajorTalismanSelected(GameManager.PlayerDataPool.EquipPack.GetItem(9));

        // A material that is no longer valid resets the slot to empty instead of being redrawn.
        if (m_materialTalisman.GetGameItem() != null)
        {
            if (m_materialTalisman.GetGameItem().IsValid())
                OnMaterialTalismanSelected(m_materialTalisman.GetGameItem());
            else
                m_materialTalisman.Init_Empty();
        }
        else
            m_materialTalisman.Init_Empty();

        // 道具book数量初始化
        Tab_CommonItem commItems = TableManager.GetCommonItemByID(ConsumeDaojuId, 0);
        // The count label is written only when the consumable's table row exists; for example, 3
        // held shows "3/1".
        if (commItems != null)
        {
            int count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(ConsumeDaojuId);
            m_consumeDajuDeslb.text = string.Format("{0}/{1}", count, 1);          
        }

        m_fuctionDesLb.text = StrDictionary.GetClientDictionaryString("#{3760}");
    }

    private void ClearMajorAttrLbs()
    {
        foreach (UILabel lb in m_MajorItemTalismanAttrs)
            lb.text = string.Empty;
    }

    private void ClearMaterialAttrLbs()
    {
        foreach (UILabel lb in m_MaterialItemTalismanAttrs)
            lb.text = string.Empty;
    }


    public void OnClickSelectMajorTalisman()
    {
    }


    /// <summary>
    /// Opens the selector in material mode and passes both current items so neither is listed
    /// again; this panel is handed on to each list entry.
    /// </summary>
    public void OnClickSelectMaterialTalisman()
    {
        m_SelectTalismanPanel.gameObject.SetActive(true);
        m_SelectTalismanPanel.InitSelectItemsForInherit(MagicWeaponListItem.SHOWITEM_TYPE.INHERIT_MATERIALITEM_TYPE, this, m_majorTalisman.GetGameItem(), m_materialTalisman.GetGameItem());
    }

    /// <summary>
    /// Order: name, selector highlight, level and slot come first, then attributes and both bars.
    /// The preview level is cleared last, so after a major change it stays blank until a material
    /// is chosen again.
    /// </summary>
    public void OnMajorTalismanSelected(Item item)
    {
        if (item == null)
            return;

        if (!item.IsValid())
            return;

        m_MajorTalismanName.text = item.GetName();

        if(m_SelectTalismanPanel != null)
            m_SelectTalismanPanel.SetItemSelected(item);

        int samsaraTime = 0;
        int mainTalismanLevel = 0;
        // CalcSamsara splits the raw level into a samsara count and a shown level. With a count
        // above zero, the level goes through the #{897} format; otherwise it is printed plainly.
        // #{1534} is appended either way.
        Utils.CalcSamsara(item.TalismanAttr.TalismanLevel, ref samsaraTime, ref mainTalismanLevel);
        string str = string.Empty;
        if (samsaraTime > 0)
            str = StrDictionary.GetClientDictionaryString("#{897}", mainTalismanLevel);
        else
            str = mainTalismanLevel.ToString();
        m_MajorTalismanLevel.text = str + StrDictionary.GetClientDictionaryString("#{1534}");

        // Stores the item in the major slot, which OnMaterialTalismanSelected and OnClickInherit
        // later read back.
        m_majorTalisman.Init_Item(item, KnapsackItem.ClickOpenInfoTips);

        UpdateMajorItemAttrs(item);

        DealMajorJuqiExp(item, m_materialTalisman.GetGameItem());

        ClearWillLevel();
    }

    /// <summary>
    /// Fills each label by slot index, using bracketed RRGGBBAA colour tags where [-] returns to
    /// the previous colour. Skill rows show the skill name and its Zengyi value in parentheses, or
    /// the #{1817} text when the skill id has no table row. The Xuelian rows pass 0, 1 and 2 to
    /// GetBloodAttrByIndex.
    /// </summary>
    private void UpdateMajorItemAttrs(Item item)
    {
        if (item == null)
            return;

        if (!item.IsValid())
            return;

        for (int index = 0; index < m_MajorItemTalismanAttrs.Length; index++)
        {
            if (index == m_JuqilbIndex)
                m_MajorItemTalismanAttrs[index].text = "[4B2A16FF]" + StrDictionary.GetClientDictionaryString("#{3756}");
            else if (index == m_JuqiExplbIndex)
                m_MajorItemTalismanAttrs[index].text = "[8E5F29FF]" + item.TalismanAttr.JuqiExp;
            else if (index == m_GuanMolbIndex)
                m_MajorItemTalismanAttrs[index].text = "[4B2A16FF]" + StrDictionary.GetClientDictionaryString("#{3757}");
            else if (index == m_GuanMo1lbIndex)
            {
                Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(item.TalismanAttr.GuanMoSkillId1, 0);
                if (skillBase != null)
                    m_MajorItemTalismanAttrs[index].text = "[8E5F29FF]" + skillBase.Name + "[-][10970BFF] (" + item.TalismanAttr.GuanMoSkill1Zengyi + ")";
                else
                    m_MajorItemTalismanAttrs[index].text = "[8E5F29FF]" + StrDictionary.GetClientDictionaryString("#{1817}");
            }
            else if (index == m_GuanMo2lbIndex)
            {
                Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(item.TalismanAttr.GuanMoSkillId2, 0);
                if (skillBase != null)
                    m_MajorItemTalismanAttrs[index].text = "[8E5F29FF]" + skillBase.Name + "[-][10970BFF] (" + item.TalismanAttr.GuanMoSkill2Zengyi + ")";
                else
                    m_MajorItemTalismanAttrs[index].text = "[8E5F29FF]" + StrDictionary.GetClientDictionaryString("#{1817}");
            }
            else if (index == m_GuanMo3lbIndex)
            {
                Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(item.TalismanAttr.GuanMoSkillId3, 0);
                if (skillBase != null)
                    m_MajorItemTalismanAttrs[index].text = "[8E5F29FF]" + skillBase.Name + "[-][10970BFF] (" + item.TalismanAttr.GuanMoSkill3Zengyi + ")";
                else
                    m_MajorItemTalismanAttrs[index].text = "[8E5F29FF]" + StrDictionary.GetClientDictionaryString("#{1817}");
            }
            else if (index == m_XuelianlbIndex)
                m_MajorItemTalismanAttrs[index].text = "[4B2A16FF]" + StrDictionary.GetClientDictionaryString("#{3758}");
            else if (index == m_Xuelian1lbIndex)
                m_MajorItemTalismanAttrs[index].text = GetBloodAttrByIndex(index - m_Xuelian1lbIndex, item);
            else if (index == m_Xuelian2lbIndex)
                m_MajorItemTalismanAttrs[index].text = GetBloodAttrByIndex(index - m_Xuelian1lbIndex, item);
            else if (index == m_Xuelian3lbIndex)
                m_MajorItemTalismanAttrs[index].text = GetBloodAttrByIndex(index - m_Xuelian1lbIndex, item);
        }
    }

    /// <summary>
    /// Unlike the major path, this clears its own column before refilling it. It ends by redrawing
    /// both bars with the current major and then the preview level.
    /// </summary>
    public void OnMaterialTalismanSelected(Item item)
    {
        if (item == null)
            return;

        if (!item.IsValid())
            return;

        if (m_SelectTalismanPanel != null)
            m_SelectTalismanPanel.SetItemSelected(item);

        m_MaterialTalismanName.text = item.GetName();

        int samsaraTime = 0;
        int mainTalismanLevel = 0;
        Utils.CalcSamsara(item.TalismanAttr.TalismanLevel, ref samsaraTime, ref mainTalismanLevel);
        string str = string.Empty;
        if (samsaraTime > 0)
            str = StrDictionary.GetClientDictionaryString("#{897}", mainTalismanLevel);
        else
            str = mainTalismanLevel.ToString();
        m_MaterialTalismanLevel.text = str + StrDictionary.GetClientDictionaryString("#{1534}");       

        m_materialTalisman.Init_Item(item, KnapsackItem.ClickOpenInfoTips);

        ClearMaterialAttrLbs();
        UpdateMaterialItemAttrs(item);

        DealMajorJuqiExp(m_majorTalisman.GetGameItem(), item);
        UpdateMajorItemJuqiLevel();

    }

    /// <summary>
    /// Previews the major's level with both raw JuqiExp values added; for example, 300 + 250 passes
    /// 550 to DealWithTalismanLevel. If either slot is empty or invalid, the preview is blanked
    /// instead.
    /// </summary>
    private void UpdateMajorItemJuqiLevel()
    {
        Item majorItem = m_majorTalisman.GetGameItem();
        Item materialItem = m_materialTalisman.GetGameItem();
        if (null == majorItem || null == materialItem ||  !majorItem.IsValid() || !materialItem.IsValid())
        {
            ClearWillLevel();
            return;
        }

        int curExp = majorItem.TalismanAttr.JuqiExp;
        int materialExp = materialItem.TalismanAttr.JuqiExp;
        int sumExp = curExp + materialExp;

        DealWithTalismanLevel(majorItem.DataID, sumExp);
    }

    private void UpdateMaterialItemAttrs(Item item)
    {
        if (item == null)
            return;

        if (!item.IsValid())
            return;

        for (int index = 0; index < m_MaterialItemTalismanAttrs.Length; index++)
        {
            if (index == m_JuqilbIndex)
                m_MaterialItemTalismanAttrs[index].text = "[4B2A16FF]" + StrDictionary.GetClientDictionaryString("#{3756}");
            else if (index == m_JuqiExplbIndex)
                m_MaterialItemTalismanAttrs[index].text = "[8E5F29FF]" + item.TalismanAttr.JuqiExp;
            else if (index == m_GuanMolbIndex)
                m_MaterialItemTalismanAttrs[index].text = "[4B2A16FF]" + StrDictionary.GetClientDictionaryString("#{3757}");
            else if (index == m_GuanMo1lbIndex)
            {
                Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(item.TalismanAttr.GuanMoSkillId1, 0);
                if (skillBase != null)
                    m_MaterialItemTalismanAttrs[index].text = "[8E5F29FF]" + skillBase.Name + "[-][10970BFF] (" + item.TalismanAttr.GuanMoSkill1Zengyi + ")";
                else
                    m_MaterialItemTalismanAttrs[index].text = "[8E5F29FF]" + StrDictionary.GetClientDictionaryString("#{1817}");
            }
            else if (index == m_GuanMo2lbIndex)
            {
                Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(item.TalismanAttr.GuanMoSkillId2, 0);
                if (skillBase != null)
                    m_MaterialItemTalismanAttrs[index].text = "[8E5F29FF]" + skillBase.Name + "[-][10970BFF] (" + item.TalismanAttr.GuanMoSkill2Zengyi + ")";
                else
                    m_MaterialItemTalismanAttrs[index].text = "[8E5F29FF]" + StrDictionary.GetClientDictionaryString("#{1817}");
            }
            else if (index == m_GuanMo3lbIndex)
            {
                Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(item.TalismanAttr.GuanMoSkillId3, 0);
                if (skillBase != null)
                    m_MaterialItemTalismanAttrs[index].text = "[8E5F29FF]" + skillBase.Name + "[-][10970BFF] (" + item.TalismanAttr.GuanMoSkill3Zengyi + ")";
                else
                    m_MaterialItemTalismanAttrs[index].text = "[8E5F29FF]" + StrDictionary.GetClientDictionaryString("#{1817}");
            }
            else if (index == m_XuelianlbIndex)
                m_MaterialItemTalismanAttrs[index].text = "[4B2A16FF]" + StrDictionary.GetClientDictionaryString("#{3758}");
            else if (index == m_Xuelian1lbIndex)
                m_MaterialItemTalismanAttrs[index].text = GetBloodAttrByIndex(index - m_Xuelian1lbIndex, item);
            else if (index == m_Xuelian2lbIndex)
                m_MaterialItemTalismanAttrs[index].text = GetBloodAttrByIndex(index - m_Xuelian1lbIndex, item);
            else if (index == m_Xuelian3lbIndex)
                m_MaterialItemTalismanAttrs[index].text = GetBloodAttrByIndex(index - m_Xuelian1lbIndex, item);
        }
    }

    /// <summary>
    /// 选择框确定按钮
    /// </summary>
    public void OnClickSureBtnForSelect()
    {
        m_SelectTalismanPanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// 关闭选择器按钮
    /// </summary>
    public void OnClickCloseSelectPanel()
    {
        m_SelectTalismanPanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// Null or invalid items stop here silently. A warning box appears only when the material lacks
    /// at least one of its three GuanMo skills (id ≤ 0) while the major has at least one; its OK
    /// button continues to WantToInherit. Otherwise WantToInherit runs at once.
    /// </summary>
    public void OnClickInherit()
    {
        if (m_materialTalisman != null && m_majorTalisman != null)
        {
            Item materialItem = m_materialTalisman.GetGameItem();
            Item majorItem = m_majorTalisman.GetGameItem();
            if (null == materialItem || null == majorItem)
                return;
            if (materialItem.IsValid() && majorItem.IsValid())
            {
                if (materialItem.TalismanAttr.GuanMoSkillId1 <= 0 || materialItem.TalismanAttr.GuanMoSkillId2 <= 0 || materialItem.TalismanAttr.GuanMoSkillId3 <= 0)
                {
                    if (majorItem.TalismanAttr.GuanMoSkillId1 > 0 || majorItem.TalismanAttr.GuanMoSkillId2 > 0 || majorItem.TalismanAttr.GuanMoSkillId3 > 0)
                    {
                        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{5061}"), string.Empty, WantToInherit, null);
                        return;
                    }
                }
                WantToInherit();
            }


        }
    }


    private void WantToInherit()
    {
        // Both slots are checked again because this also runs later from a message box callback.
        if (m_majorTalisman.GetGameItem() == null || m_materialTalisman.GetGameItem() == null)
            return;

        // 道具物品是否充足
        if (GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(ConsumeDaojuId) < 1)
        {
            // Without the consumable, the purchase prompt replaces the confirmation and the flow
            // stops; the player must click inherit again after buying.
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{1362}"), string.Empty, OnClickSureToBuyDaoju, null);
            return;
        }
        else        
        if (m_majorTalisman.GetGameItem().IsValid() && m_materialTalisman.GetGameItem().IsValid())
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{3748}"), string.Empty, SureToInherit, CancleInherit);
    }

    private void SureToInherit()
    {
        if (m_materialTalisman == null || m_majorTalisman == null)
            return;

        // The material is sent as the consumed talisman and the major as the destination, each by
        // Guid and DataID. Nothing on the panel is refreshed here.
        CG_TALISMAN_INHERIT_PAK package = new CG_TALISMAN_INHERIT_PAK();
        package.data.consumeTalismanGuid = m_materialTalisman.GetGameItem().Guid;
        package.data.consumeTalismanid = m_materialTalisman.GetGameItem().DataID;
        package.data.destTalismanGuid = m_majorTalisman.GetGameItem().Guid;
        package.data.destTalismanid = m_majorTalisman.GetGameItem().DataID;

        package.SendPacket();

    }

    /// <summary>
    /// Finds the refine level whose table bracket holds the value: level L matches when the EXP of
    /// row L-1 ≤ value &lt; the EXP of row L. Rows missing either end are skipped, and a value past
    /// every bracket is clamped to count - 1. For example, with EXP 0, 100, 300, 600 in rows 0–3
    /// (count 4), 150 gives 2, 50 gives 1 and 700 gives 3.
    /// </summary>
    private int GetBloodAttrLevelByGrowValue(int attrType, int attyValue)
    {
        int count = TableManager.GetTalismanBloodRefineLevelInfo().Count;
        int level = 1;
        for (; level < count; level++)
        {
            Tab_TalismanBloodRefineLevelInfo curLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(level - 1, 0);
            if (null == curLevelInfo)
                continue;
            Tab_TalismanBloodRefineLevelInfo nextLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(level, 0);
            if (null == nextLevelInfo)
                continue;
            if (attyValue >= curLevelInfo.EXP && attyValue < nextLevelInfo.EXP)
                break;
        }
        if (level >= count - 1)
            level = count - 1;
        return level;
    }

    /// <summary>
    /// Builds one Xuelian row: the CombatAttrDic name for the attribute type, then " + " and the
    /// refine level times LevelFactor. For example, level 2 with LevelFactor 15 shows "+ 30".
    /// </summary>
    private string GetBloodAttrByIndex(int index, Item item)
    {
        if (null == item)
            return string.Empty;
        if (!item.IsValid())
            return string.Empty;

        // The type and value arrays are read in parallel, so the index must fit both; otherwise
        // the row is left empty.
        if (index >= item.TalismanAttr.TalismanBloodAttrType.Length || index >= item.TalismanAttr.TalismanBloodAttrValue.Length)
            return string.Empty;
        int attrType = item.TalismanAttr.TalismanBloodAttrType[index];
        if (attrType < 0 || attrType >= GlobeVar.CombatAttrDic.Length)
            return string.Empty;    // 此种属性不存在
        string attrStr = "[8E5F29FF]" + StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[attrType]) + "[-]";

        // 获得属性加成
        Tab_TalismanBloodRefineRand talismanRefine = TableManager.GetTalismanBloodRefineRandByID(attrType, 0);
        // A type without a refine row also gives an empty row, even though its name was already
        // built.
        if (null == talismanRefine)
            return string.Empty;
        int attrLvl = GetBloodAttrLevelByGrowValue(attrType, item.TalismanAttr.TalismanBloodAttrValue[index]);
        attrStr += "[8E5F29FF]" + " + " + attrLvl * talismanRefine.LevelFactor;

        return attrStr;
    }

    private void CancleInherit()
    {
    }

    /// <summary>
    /// Draws both bars against each item's level-up table row. A null major, or a missing table row
    /// for either item, returns early and leaves the later labels as they were. An invalid item
    /// hides its own label and bar instead.
    /// </summary>
    private void DealMajorJuqiExp(Item majorItem, Item materialItem)
    {
        int curExp = 0;
        int maxExp = 0;
        int expLevel = 0;
        if (null == majorItem)
            return;
        if (majorItem.IsValid())
        {
            m_TalismanMajorExp.gameObject.SetActive(true);
            m_TalismanExpMajorSp.gameObject.SetActive(true);
            int exp = majorItem.TalismanAttr.JuqiExp;
            Tab_TalismanLevelUp talismanLevelUp = TableManager.GetTalismanLevelUpByID(majorItem.DataID, 0);
            if (null == talismanLevelUp)
                return;
            int expNeeded = 0;
            // Below the first threshold, the item is level 1 and the bar is exp over that
            // threshold scaled to 400 px; for example, 50 of 200 gives a width of 100.
            if (exp < talismanLevelUp.GetLevelNeedExpbyIndex(0))
            {
                expLevel = 1;
                expNeeded = talismanLevelUp.GetLevelNeedExpbyIndex(0);

                int curSelfExp = exp;
                curExp = curSelfExp;
                maxExp = expNeeded;
                float delta = ((float)curSelfExp / (float)expNeeded);
                int width = (int)(delta * 400);
                m_TalismanExpMajorSp.width = width;
                m_TalismanExpMajorSp.MakePixelPerfect();
            }
            else
            {
                // Otherwise the loop looks for i with threshold[i-1] ≤ exp < threshold[i] and
                // shows progress inside that segment. For example, thresholds 200, 500, 900 and
                // exp 650 give i = 2, "150/400", width 150 and level 3. An exp at or past the last
                // threshold runs the loop out, giving level count + 1 with expNeeded still 0.
                int i = 1;
                for (; i < talismanLevelUp.getLevelNeedExpCount(); i++)
                {
                    if (exp < talismanLevelUp.GetLevelNeedExpbyIndex(i) && exp >= talismanLevelUp.GetLevelNeedExpbyIndex(i - 1))
                    {
                        expNeeded = talismanLevelUp.GetLevelNeedExpbyIndex(i) - talismanLevelUp.GetLevelNeedExpbyIndex(i - 1);

                        int curSelfExp = exp - talismanLevelUp.GetLevelNeedExpbyIndex(i - 1);
                        curExp = curSelfExp;
                        maxExp = expNeeded;
                        float delta = ((float)curSelfExp / (float)expNeeded);
                        int width1 = (int)(delta * 400);
                        m_TalismanExpMajorSp.width = width1;
                        break;

                    }
                }
                expLevel = i + 1;
            }           

            // At this level, both numbers are set to expNeeded; for example, an exp past the last
            // of 149 thresholds yields level 150 and shows "0/0" on a full bar.
            if (expLevel == m_TalismanFullLevel)
            {
                m_TalismanExpMajorSp.width = 400;
                m_TalismanExpMajorSp.MakePixelPerfect();
                int count = talismanLevelUp.getLevelNeedExpCount();
                curExp = expNeeded;
                maxExp = expNeeded;
            }

            int mainTalismanTime = 0;
            int mainTalismanLevel = 0;
            Utils.CalcSamsara(expLevel, ref mainTalismanTime, ref mainTalismanLevel);
            string str1 = string.Empty;
            if (mainTalismanTime > 0)
                str1 = StrDictionary.GetClientDictionaryString("#{897}", mainTalismanLevel);
            else
                str1 = mainTalismanLevel.ToString();
            // Shows the major's progress in its current segment, for example "150/400". A valid
            // material rewrites this text below to add its contribution.
            m_TalismanMajorExp.text = "[FFFFFF]" + curExp.ToString() + "[FFFFFF]/" + maxExp.ToString();
        }
        else
        {
            m_TalismanMajorExp.gameObject.SetActive(false);
            m_TalismanExpMajorSp.gameObject.SetActive(false);
        }

        int expMateLevel = 0;
        int curMateExp = 0;
        int maxMateExp = 0;
        // The material bar repeats the same threshold search on the material's own table row.
        if (materialItem != null)
        {
            if (materialItem.IsValid())
            {
                m_TalismanMaterialExp.gameObject.SetActive(true);
                m_TalismanExpMaterialSp.gameObject.SetActive(true);
                int exp = materialItem.TalismanAttr.JuqiExp;
                Tab_TalismanLevelUp talismanLevelUp = TableManager.GetTalismanLevelUpByID(materialItem.DataID, 0);
                if (null == talismanLevelUp)
                    return;
                int expNeeded = 0;
                if (exp < talismanLevelUp.GetLevelNeedExpbyIndex(0))
                {
                    expMateLevel = 1;
                    expNeeded = talismanLevelUp.GetLevelNeedExpbyIndex(0);

                    int curSelfExp = exp;
                    curMateExp = curSelfExp;
                    maxMateExp = expNeeded;
                    float delta = ((float)curSelfExp / (float)expNeeded);
                    int width = (int)(delta * 400);
                    m_TalismanExpMaterialSp.width = width;
                    m_TalismanExpMaterialSp.MakePixelPerfect();
                }
                else
                {
                    int i = 1;
                    for (; i < talismanLevelUp.getLevelNeedExpCount(); i++)
                    {
                        if (exp < talismanLevelUp.GetLevelNeedExpbyIndex(i) && exp >= talismanLevelUp.GetLevelNeedExpbyIndex(i - 1))
                        {
                            expNeeded = talismanLevelUp.GetLevelNeedExpbyIndex(i) - talismanLevelUp.GetLevelNeedExpbyIndex(i - 1);

                            int curSelfExp = exp - talismanLevelUp.GetLevelNeedExpbyIndex(i - 1);
                            curMateExp = curSelfExp;
                            maxMateExp = expNeeded;
                            float delta = ((float)curSelfExp / (float)expNeeded);
                            int width1 = (int)(delta * 400);
                            m_TalismanExpMaterialSp.width = width1;
                            break;

                        }
                    }
                    expMateLevel = i + 1;
                }
                if (expMateLevel == m_TalismanFullLevel)
                {
                    m_TalismanExpMaterialSp.width = 400;
                    m_TalismanExpMaterialSp.MakePixelPerfect();
                    int count = talismanLevelUp.getLevelNeedExpCount();
                    curMateExp = expNeeded;
                    maxMateExp = expNeeded;
                }

                int mainTalismanTime = 0;
                int mainTalismanLevel = 0;
                Utils.CalcSamsara(expMateLevel, ref mainTalismanTime, ref mainTalismanLevel);
                string str1 = string.Empty;
                if (mainTalismanTime > 0)
                    str1 = StrDictionary.GetClientDictionaryString("#{897}", mainTalismanLevel);
                else
                    str1 = mainTalismanLevel.ToString();
                m_TalismanMaterialExp.text = "[FFFFFF]" + curMateExp.ToString() + "[FFFFFF]/" + maxMateExp.ToString();

                // The material's contribution is its JuqiExp plus GetSupplyJuqiExp. It is appended
                // after the major's segment exp, for example "150+ 250/400", and omitted when it
                // is 0.
                int totalJuqiExp = 0;
                totalJuqiExp = materialItem.TalismanAttr.JuqiExp;
                totalJuqiExp += materialItem.GetSupplyJuqiExp();
                string deltaStr = "[10970BFF]" + "+ " + totalJuqiExp;
                if (totalJuqiExp == 0)
                    deltaStr = string.Empty;
                m_TalismanMajorExp.text = "[FFFFFF]" + curExp.ToString() + deltaStr + "[FFFFFF]/" + maxExp.ToString();

                // When the major is valid, its Juqi exp row shows the same contribution against
                // its total exp, including "+0".
                if (m_JuqiExplbIndex < m_MajorItemTalismanAttrs.Length && majorItem.IsValid())
                    m_MajorItemTalismanAttrs[m_JuqiExplbIndex].text = "[8E5F29FF]" + majorItem.TalismanAttr.JuqiExp.ToString() + "[10970BFF]" + "+" + totalJuqiExp;

            }
            else
            {
                m_TalismanMaterialExp.gameObject.SetActive(false);
                m_TalismanExpMaterialSp.gameObject.SetActive(false); 
            }
        }
        else
        {
            m_TalismanMaterialExp.gameObject.SetActive(false);
            m_TalismanExpMaterialSp.gameObject.SetActive(false); 
        }

    }

    /// <summary>
    /// 阅读详细按钮
    /// </summary>
    public void OnClickReadDetail()
    {
        Utils.HelpTips(StrDictionary.GetClientDictionaryString("#{4228}"));
    }

    /// <summary>
    /// 点击确定购买道具
    /// </summary>
    public void OnClickSureToBuyDaoju()
    {
        // Records that the player should return to the talisman page (index 5) after shopping, and
        // sets a callback for after the next UI start. The temporary Item carries the consumable
        // id only so its name can be looked up for the shop's default search.
        AutoPlayerData.NeedToBackToTalisman = true;
        AutoPlayerData.BackTalismanPageIndex = 5;

        Item item = new Item();
        item.DataID = ConsumeDaojuId;

        YuanBaoShopWindow.SetDefaultGoodsId(YuanBaoShopTool.FindFirstGoodsIdByItemId(item.DataID));
        YuanBaoShopWindow.SetDefaultSearchWords(item.GetName());
        ShoppingMallController.ShowShangCheng();
        // 记录下开启法宝界面
        UIManager.m_delAfterStart = EquipIntensityController.OnAfterOpenTab;
    }

    /// <summary>
    /// Repeats DealMajorJuqiExp's threshold search on a given exp without drawing a bar. It writes
    /// the resulting level, with #{1534} appended, inside "( … )" on the preview label.
    /// </summary>
    private void DealWithTalismanLevel(int talismanId, int Exp)
    {
        Tab_TalismanLevelUp talismanLevelUp = TableManager.GetTalismanLevelUpByID(talismanId, 0);
        if (null == talismanLevelUp)
            return;

        int expLevel = 0;
        int expNeeded = 0;
        if (Exp < talismanLevelUp.GetLevelNeedExpbyIndex(0))
        {
            expLevel = 1;
            expNeeded = talismanLevelUp.GetLevelNeedExpbyIndex(0);
        }
        else
        {
            int i = 1;
            for (; i < talismanLevelUp.getLevelNeedExpCount(); i++)
            {
                if (Exp < talismanLevelUp.GetLevelNeedExpbyIndex(i) && Exp >= talismanLevelUp.GetLevelNeedExpbyIndex(i - 1))
                {
                    break;
                }
            }
            expLevel = i + 1;
        }

        if (expLevel == m_TalismanFullLevel)
            expLevel = m_TalismanFullLevel;

        int mainTalismanTime = 0;
        int mainTalismanLevel = 0;
        Utils.CalcSamsara(expLevel, ref mainTalismanTime, ref mainTalismanLevel);
        string str1 = string.Empty;
        if (mainTalismanTime > 0)
            str1 = StrDictionary.GetClientDictionaryString("#{897}", mainTalismanLevel);
        else
            str1 = mainTalismanLevel.ToString();
        m_MajorTalismanWillLevel.text = "( " + str1 + StrDictionary.GetClientDictionaryString("#{1534}") + " )";
    }

    private void ClearWillLevel()
    {
        m_MajorTalismanWillLevel.text = string.Empty;
    }
}
