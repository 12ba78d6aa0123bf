/*
 * Compares the player's talisman cast-vigour progress with a recommended target in a power-up tips
 * panel. Init picks a PowerUpTipsTalismanZY row matching the main player's level, VIP level and
 * current cast-vigour combat value, stores it in the static m_nFitTableItem, and fills the
 * recommended and owned talisman slots, each with a tick sprite. Clicking a recommended slot shows
 * attributes at the row's ZYLevel, and clicking an owned slot shows current attributes and
 * resonance. Both clear every label through ClearLibs and then open m_AttrDetailPanel. Static
 * helpers decide whether the tip applies and whether the target is reached.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Item;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class PowerUpTips_TalismanCastVigour : MonoBehaviour
{
    /// <summary>
    /// Entry i pairs with m_CurhaveTalismanList[i] and m_SpriteGou[i]. Init fills only as many
    /// entries as the shortest of the three arrays and the row's talisman count allow.
    /// </summary>
    public KnapsackItem[] m_recommendTalismanList;

    public KnapsackItem[] m_CurhaveTalismanList;

    public UISprite[] m_SpriteGou;

    public GameObject m_AttrDetailPanel;

    public UILabel m_CurLevelRecommendCombatvalue;

    public UILabel m_CurMyZhuyuanCombatvalue;

    public UILabel m_CurLineDescribe;


    //用于添加第一个界面，修为属性名称

    public UILabel[] m_CastVigourAttrName;

    //用于添加第一个界面，修为属性值

    public UILabel[] m_castVigourAttrValue;

    //用于添加共鸣属性法宝名称
    public UILabel[] m_CastResonanceTalismanName;

    //用于添加共鸣属性等级
    public UILabel[] m_ResonanceCastLevelAndResLevel;

    //用于添加共鸣属性名称
    public UILabel[] m_CastResonanceAttrName;

    //用于添加共鸣属性值
    public UILabel[] m_castResonanceAttrValue;

    /// <summary>
    /// Static, so every instance shares it and both Init and IsReachPower_CastVigour write it. The
    /// recommend calculations and ShowTargetTalismanCastVigour return early while it is null.
    /// </summary>
    private static Tab_PowerUpTipsTalismanZY m_nFitTableItem = null;

    /// <summary>
    /// Each enable recomputes the recommendation and starts with the detail panel hidden.
    /// </summary>
    private void OnEnable()
    {
        Init();
        OnClickClosePanel();
    }

    private void OnDisable()
    {
    }

    public void Init()
    {

        //初始化时，先获取主角等级,VIP,战力，再去对比拿出对应的表格数据
        if(ObjManager.MainPlayer == null)
        {
            return;
        }

        int roleLevel = ObjManager.MainPlayer.Level;
        int vipLevel = ObjManager.MainPlayer.VipLevel;
        Tab_PowerUpTipsTalismanZY tmpFitTableItem = null;
        float TotalCombatValue = CaculateCurTotalCombatValue();

        

        // The player's own cast-vigour combat value is shown truncated to an integer.
        m_CurMyZhuyuanCombatvalue.text = StrDictionary.GetClientDictionaryString("#{6544}", (int)TotalCombatValue);

        // Only the first entry of each table list is checked. A row matches when level and VIP
        // fall inside its inclusive bounds and the combat value lies in [TypeCombatValueMin,
        // TypeCombatValueMax). If several rows match, the last one enumerated is kept. For
        // example, level 40, VIP 2 and value 1500 match a row with levels 30-50, VIP 0-5 and
        // values 1000-2000, but not a row whose maximum value is 1500.
        foreach(KeyValuePair<int, List<Tab_PowerUpTipsTalismanZY>>  resItem in TableManager.GetPowerUpTipsTalismanZY())
        {
            if(resItem.Value.Count <= 0)
            {
                continue;
            }

            Tab_PowerUpTipsTalismanZY tmpTableItem = resItem.Value[0];

            if(tmpTableItem == null)
            {
                continue;
            }

            if(roleLevel<=tmpTableItem.MaxLevel && roleLevel >=tmpTableItem.MinLevel
                &&vipLevel <=tmpTableItem.MaxVip && vipLevel >=tmpTableItem.MinVip && TotalCombatValue >=tmpTableItem.TypeCombatValueMin 
                && TotalCombatValue < tmpTableItem.TypeCombatValueMax
                )
            {
                tmpFitTableItem = tmpTableItem;
            }
        }

        // With no matching row, the recommend labels and slots keep what they showed before, and
        // m_nFitTableItem keeps its previous row.
        if(tmpFitTableItem == null)
        {
            return;
        }

        m_nFitTableItem = tmpFitTableItem;

        m_CurLevelRecommendCombatvalue.text = StrDictionary.GetClientDictionaryString("#{6550}", m_nFitTableItem.TargetCombatValue);

        m_CurLineDescribe.text = StrDictionary.GetDicByID(6551) + ": " + m_nFitTableItem.TargetDec;


        //display
        for(int index = 0; index<tmpFitTableItem.getTalismanIdCount(); index++)
        {

            // Stopping at the shortest UI array keeps a row with more talismans than slots from
            // indexing past any of them.
            if(index >= m_recommendTalismanList.Length)
            {
                break;
            }

            if(index >= m_CurhaveTalismanList.Length)
            {
                break;
            }

            if(index >= m_SpriteGou.Length)
            {
                break;
            }

            // A bare Item with only DataID set drives both the recommended slot and the owned slot
            // for this index.
            Item item = new Item();

            item.DataID = tmpFitTableItem.GetTalismanIdbyIndex(index);
            m_recommendTalismanList[index].gameObject.SetActive(true);
            m_recommendTalismanList[index].Init_Item(item, ClickToolItemRec, false, String.Empty, false, false, false);


            m_CurhaveTalismanList[index].gameObject.SetActive(true);
            m_CurhaveTalismanList[index].Init_Item(item, ClickToolItemCurHave, false, String.Empty, false, false, false);

            m_SpriteGou[index].gameObject.SetActive(true);

            // The tick compares the player's cast-vigour level for this talisman with the row's
            // ZYLevel: at or above gets sprite "23", below gets "113".
            if(GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastVigourLevel(item.DataID) >= m_nFitTableItem.ZYLevel)
            {
                m_SpriteGou[index].spriteName = "23";
            }
            else
            {
                m_SpriteGou[index].spriteName = "113";
            }

        }
    }

    /// <summary>
    /// Shows values computed for the recommended row, not the player's own state.
    /// </summary>
    public void ClickToolItemRec(Item item)
    {


        ClearLibs();

        ShowTargetTalismanCastVigour(item.DataID);

        m_AttrDetailPanel.SetActive(true);
    }

    /// <summary>
    /// Shows the player's current attribute values and resonance for the clicked talisman, with
    /// next-level previews.
    /// </summary>
    public void ClickToolItemCurHave(Item item)
    {

        ClearLibs();

        SetTalismanVigourInfoCur(item.DataID);
        SetTalismanResonanceInfo(item.DataID);

        m_AttrDetailPanel.SetActive(true);
    }

    //计算当前我的综合属性战力值
    public static float CaculateCurTotalCombatValue()
    {

        // Returns 0 when there is no vigour list or no main player.
        if(GameManager.PlayerDataPool.TalismanVigourList == null)
        {
            return 0f;
        }

        Dictionary<int, TalismanVigourItem> tmpList = GameManager.PlayerDataPool.TalismanVigourList.GetTalismanVigourList();

        float totalValue = 0f;

        if(ObjManager.MainPlayer == null)
        {
            return 0f;
        }

        // Visits attribute types 0 to 28. For each type it sums the CalculateCastAttrRefix
        // contribution of every talisman in the vigour list, and converts only a positive sum into
        // combat value for the player's profession, so an empty list yields 0.
        for (int index = 0; index < 29; index++)
        {
            int EachTotal = 0;

            foreach(KeyValuePair<int, TalismanVigourItem> itemTalisman in tmpList)
            {
                EachTotal += GameManager.PlayerDataPool.TalismanVigourList.CalculateCastAttrRefix(itemTalisman.Key, index);
            }

            if(EachTotal >0)
            {
                totalValue += Obj_Char.CalculateCombatValueByAttrType(index, EachTotal, ObjManager.MainPlayer.Profession);
            }
            
        }
        return totalValue;
    }

    /// <summary>
    /// Performs the same summation as CaculateCurTotalCombatValue, over the same list and attribute
    /// range.
    /// </summary>
    public static float CaculateCurTotalCombatValueOnly()
    {
        if (GameManager.PlayerDataPool.TalismanVigourList == null)
        {
            return 0f;
        }

        Dictionary<int, TalismanVigourItem> tmpList = GameManager.PlayerDataPool.TalismanVigourList.GetTalismanVigourList();

        float totalValue = 0f;

        if (ObjManager.MainPlayer == null)
        {
            return 0f;
        }

        for (int index = 0; index < 29; index++)
        {
            int EachTotal = 0;

            foreach (KeyValuePair<int, TalismanVigourItem> itemTalisman in tmpList)
            {
                EachTotal += GameManager.PlayerDataPool.TalismanVigourList.CalculateCastAttrRefix(itemTalisman.Key, index);
            }

            if (EachTotal > 0)
            {
                totalValue += Obj_Char.CalculateCombatValueByAttrType(index, EachTotal, ObjManager.MainPlayer.Profession);
            }

        }
        return totalValue;
    }

    //计算需要达到的战力数值
    public float CaculateRecommendTotalCombatValue()
    {
        if (GameManager.PlayerDataPool.TalismanVigourList == null)
        {
            return 0f;
        }

        if(m_nFitTableItem == null)
        {
            return 0f;
        }

        Dictionary<int, TalismanVigourItem> tmpList = GameManager.PlayerDataPool.TalismanVigourList.GetTalismanVigourList();

        float totalValue = 0f;

        if (ObjManager.MainPlayer == null)
        {
            return 0f;
        }

        for (int index = 0; index < 29; index++)
        {
            int EachTotal = 0;

            foreach (KeyValuePair<int, TalismanVigourItem> itemTalisman in tmpList)
            {
                // The ForRecmmend variant takes the row's ZYLevel, so each talisman's contribution
                // is computed at the recommended level rather than its current one.
                EachTotal += GameManager.PlayerDataPool.TalismanVigourList.CalculateCastAttrRefixForRecmmend(itemTalisman.Key, index, m_nFitTableItem.ZYLevel);
            }

            if (EachTotal > 0)
            {
                totalValue += Obj_Char.CalculateCombatValueByAttrType(index, EachTotal, ObjManager.MainPlayer.Profession);
            }
            
        }

        // Also writes the result into the recommend label, replacing the TargetCombatValue text
        // that Init set.
        m_CurLevelRecommendCombatvalue.text = StrDictionary.GetClientDictionaryString("#{6550}", (int)totalValue);

        return totalValue;
    }

    /// <summary>
    /// Static form without the label update. It still needs m_nFitTableItem to have been set by
    /// Init or IsReachPower_CastVigour.
    /// </summary>
    public static float CaculateRecommendTotalCombatValueOnly()
    {
        if (GameManager.PlayerDataPool.TalismanVigourList == null)
        {
            return 0f;
        }

        if (m_nFitTableItem == null)
        {
            return 0f;
        }

        Dictionary<int, TalismanVigourItem> tmpList = GameManager.PlayerDataPool.TalismanVigourList.GetTalismanVigourList();

        float totalValue = 0f;

        if (ObjManager.MainPlayer == null)
        {
            return 0f;
        }

        for (int index = 0; index < 29; index++)
        {
            int EachTotal = 0;

            foreach (KeyValuePair<int, TalismanVigourItem> itemTalisman in tmpList)
            {
                EachTotal += GameManager.PlayerDataPool.TalismanVigourList.CalculateCastAttrRefixForRecmmend(itemTalisman.Key, index, m_nFitTableItem.ZYLevel);
            }

            if (EachTotal > 0)
            {
                totalValue += Obj_Char.CalculateCombatValueByAttrType(index, EachTotal, ObjManager.MainPlayer.Profession);
            }

        }

        return totalValue;
    }
    #region 设置当前修为属性值与名称
    private void SetTalismanVigourInfoCur(int talismanId)
    {

        if(GameManager.PlayerDataPool.TalismanVigourList == null)
        {
            return;
        }

        Tab_TalismanCastVigour castTable = TableManager.GetTalismanCastVigourByID(talismanId, 0);

        if(castTable == null)
        {
            return;
        }

        // The attribute count comes from the cast-vigour table entry for this talisman; attributes
        // beyond the label arrays are skipped.
        int iCount = castTable.getCastVigourAttrIndexCount();

        for (int index = 0;  index < iCount; index++)
        {

            if(index >= m_CastVigourAttrName.Length)
            {
                break;
            }

            if(index >= m_castVigourAttrValue.Length)
            {
                break;
            }

            int BaseAttrIndex = -1;
            int BaseAttrValue = GameManager.PlayerDataPool.TalismanVigourList.GetCastAttrValueByIndex(talismanId, index, out BaseAttrIndex);


            int NextIndex = -1;
            bool isMax = false;

            int NextBaseAttrValue =  GameManager.PlayerDataPool.TalismanVigourList.GetNextLevelCastAttrValueByIndex(talismanId, index, out NextIndex, out isMax);


                // A row is shown only when the current attribute exists, is positive, and keeps
                // the same attribute index at the next level. Otherwise both labels are blanked.
                if(BaseAttrIndex != -1 && BaseAttrValue > 0 && NextIndex == BaseAttrIndex)
                {

                    m_CastVigourAttrName[index].text = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[BaseAttrIndex]);

                    string BaseAttrValueStr = BaseAttrValue.ToString();

                    // The green suffix appears only for an active talisman: string 1838 when isMax
                    // is set, otherwise string 1331 followed by the next-level value.
                    if(GameManager.PlayerDataPool.TalismanVigourList.GetTargetIsActive(talismanId))
                    {
                        if(isMax)
                        {
                            BaseAttrValueStr += "  [098C00FF]" + StrDictionary.GetDicByID(1838);
                        }
                        else
                        {
                            BaseAttrValueStr += "  [098C00FF]" + StrDictionary.GetDicByID(1331) + " :" + NextBaseAttrValue;
                        }
                    }

                    m_castVigourAttrValue[index].text = BaseAttrValueStr;

                }
                else
                {
                    m_CastVigourAttrName[index].text = String.Empty;
                    m_castVigourAttrValue[index].text = String.Empty;
                }

        }

    }

    #endregion

    private void SetTalismanResonanceInfo(int talismanId)
    {

        if(GameManager.PlayerDataPool.TalismanVigourList == null)
        {
            return;
        }

        Tab_TalismanCastVigour castTable = TableManager.GetTalismanCastVigourByID(talismanId, 0);

        if(castTable == null)
        {
            return;
        }


        int iCount = castTable.getCastVigourResonanceItemCount();

        // Runs up to the smaller of the resonance item count and the resonance attribute count.
        for (int index = 0; index < iCount && index < castTable.getCastVigourResonanceAttrCount(); index++ )
        {
            int BaseAttrIndex = -1;
            int ResonanceTalismanId = -1;

            int BaseAttrValue = GameManager.PlayerDataPool.TalismanVigourList.GetTargetResonanceAttr(talismanId, index,
                out BaseAttrIndex , out ResonanceTalismanId);

            int NextBaseAttrIndex = -1;
            int NextResonanceTalismanId = -1;
            bool isMax = false;

            int NextBaseAttrValue = GameManager.PlayerDataPool.TalismanVigourList.GetTargetResonanceNextLevelAttr(talismanId, index,
            out NextBaseAttrIndex, out NextResonanceTalismanId, out isMax);

            // A resonance row is shown only if the current entry is valid and positive, and the
            // next level keeps the same attribute index and partner talisman. Otherwise its labels
            // stay as ClearLibs left them.
            if (BaseAttrIndex >= 0 && ResonanceTalismanId > 0 && BaseAttrValue > 0 && BaseAttrIndex == NextBaseAttrIndex
                && ResonanceTalismanId == NextResonanceTalismanId
                )
            {
                SetResonanceTalismanNameCur(index, ResonanceTalismanId);

                // res is true only when both talismans are active, and it decides below whether
                // the next-level suffix is added.
                bool res = SetResonanceCastLevelAndResLevelCur(talismanId, ResonanceTalismanId, index);

                // The name and value arrays are bounded separately, so a shorter array just drops
                // that column for this row.
                if (index >= 0 && index < m_CastResonanceAttrName.Length)
                {
                    m_CastResonanceAttrName[index].text = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[BaseAttrIndex]) + ": ";
                }
                if (index >= 0 && index < m_castResonanceAttrValue.Length)
                {


                    string BaseAttrValueStr = BaseAttrValue.ToString();

                    if (res)
                    {
                        if(isMax)
                        {
                            BaseAttrValueStr += "  [098C00FF]" + StrDictionary.GetDicByID(1838);
                        }
                        else
                        {
                            BaseAttrValueStr += "  [098C00FF]" + StrDictionary.GetDicByID(1331) + " :" + NextBaseAttrValue;
                        }
                    }

                    m_castResonanceAttrValue[index].text = BaseAttrValueStr;
                }
            }
        }
    }

    //显示静态查看显示，用于推荐结果
    public void ShowTargetTalismanCastVigour(int talismanId)
    {
        // Attribute values here are computed at the row's ZYLevel rather than from the player's
        // progress, and no next-level suffix is added.
        if (m_nFitTableItem == null)
        {
            return;
        }

        Tab_TalismanCastVigour castTable = TableManager.GetTalismanCastVigourByID(talismanId, 0);

        if (castTable == null)
        {
            return;
        }


        int iCount = castTable.getCastVigourAttrIndexCount();

        for (int index = 0; index < iCount; index++)
        {

            if (index >= m_CastVigourAttrName.Length)
            {
                break;
            }

            if (index >= m_castVigourAttrValue.Length)
            {
                break;
            }

            int BaseAttrIndex = -1;

            int BaseAttrValue = GameManager.PlayerDataPool.TalismanVigourList.GetCastAttrValueByIndexForPowerUp(talismanId, index, out BaseAttrIndex, m_nFitTableItem.ZYLevel);

            if (BaseAttrIndex != -1 && BaseAttrValue > 0)
                {
                    m_CastVigourAttrName[index].text = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[BaseAttrIndex]);

                    string BaseAttrValueStr = BaseAttrValue.ToString();

                    m_castVigourAttrValue[index].text = BaseAttrValueStr;

                }
                else
                {
                    m_CastVigourAttrName[index].text = String.Empty;
                    m_castVigourAttrValue[index].text = String.Empty;
                }
        }

        for (int index = 0; index < castTable.getCastVigourResonanceItemCount() && index < castTable.getCastVigourResonanceAttrCount(); index++)
        {
            int BaseAttrIndex = -1;
            int ResonanceTalismanId = -1;

            // The last argument is derived as ZYLevel / 5 + 1 with integer division, so ZYLevel 12
            // gives 3 and ZYLevel 4 gives 1.
            int BaseAttrValue = GameManager.PlayerDataPool.TalismanVigourList.GetTargetResonanceAttrForPowUp(talismanId, index,
                out BaseAttrIndex, out ResonanceTalismanId, m_nFitTableItem.ZYLevel / 5 + 1);



            if (BaseAttrIndex >= 0 && ResonanceTalismanId > 0 && BaseAttrValue > 0)
            {
                // display
                SetResonanceTalismanName(index, ResonanceTalismanId);
                // The level text reads the vigour list directly, without the ZYLevel used for the
                // values above, so it reflects the player's own levels.
                bool res = SetResonanceCastLevelAndResLevel(talismanId, ResonanceTalismanId, index);

                if(index >=0 && index < m_CastResonanceAttrName.Length)
                {
                    m_CastResonanceAttrName[index].text = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[BaseAttrIndex]) + ": ";
                }
                if (index >=0 && index < m_castResonanceAttrValue.Length)
                {

                    string BaseAttrValueStr = BaseAttrValue.ToString();
                    m_castResonanceAttrValue[index].text = BaseAttrValueStr;
                }
            }
        }
    }

    /// <summary>
    /// Writes the partner's name only if the ID resolves to a valid talisman item; otherwise the
    /// label keeps the empty text from ClearLibs.
    /// </summary>
    private void SetResonanceTalismanName(int index, int TalismanId)
    {
        if(index >= m_CastResonanceTalismanName.Length)
        {
            return;
        }

        Item item = new Item();
        item.DataID = TalismanId;

        if (item.IsValid() && item.IsTalisman())
        {
            m_CastResonanceTalismanName[index].text = item.GetName() + ":";
        }

    }

    private bool SetResonanceCastLevelAndResLevel(int talismanId, int resonanceItemId, int index)
    {
        if (index >= m_ResonanceCastLevelAndResLevel.Length)
        {
            return false;
        }

        m_ResonanceCastLevelAndResLevel[index].text = "[2E1405FF]" + StrDictionary.GetClientDictionaryString("#{6485}") + ": " + GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastVigourLevel(resonanceItemId) + " "
                                                   + StrDictionary.GetClientDictionaryString("#{6486}") + ": " + GameManager.PlayerDataPool.TalismanVigourList.GetTargetResonanceLevel(talismanId, resonanceItemId);

        return true;
    }

    /// <summary>
    /// Same name lookup as SetResonanceTalismanName, used by the current-state view.
    /// </summary>
    private void SetResonanceTalismanNameCur(int index, int TalismanId)
    {
        if (index >= m_CastResonanceTalismanName.Length)
        {
            return;
        }

        Item item = new Item();
        item.DataID = TalismanId;

        if (item.IsValid() && item.IsTalisman())
        {
            m_CastResonanceTalismanName[index].text = item.GetName() + ":";
        }

    }


    //有可能会共鸣的等级不够，自己也要判断等级是否足够
    private bool SetResonanceCastLevelAndResLevelCur(int talismanId, int resonanceItemId, int index)
    {
        if (index >= m_ResonanceCastLevelAndResLevel.Length)
        {
            return false;
        }

        if (GameManager.PlayerDataPool.TalismanVigourList == null)
        {
            return false;
        }

        // Both talismans must be active for the levels to show. Otherwise the label shows string
        // 6484 in red, and returning false suppresses the next-level suffix in the caller.
        if (GameManager.PlayerDataPool.TalismanVigourList.GetTargetIsActive(resonanceItemId) && GameManager.PlayerDataPool.TalismanVigourList.GetTargetIsActive(talismanId))
        {
            m_ResonanceCastLevelAndResLevel[index].text = "[2E1405FF]" + StrDictionary.GetClientDictionaryString("#{6485}") + ": " + GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastVigourLevel(resonanceItemId) + " "
                                                        + StrDictionary.GetClientDictionaryString("#{6486}") + ": " + GameManager.PlayerDataPool.TalismanVigourList.GetTargetResonanceLevel(talismanId, resonanceItemId);
            return true;
        }
        else
        {
            m_ResonanceCastLevelAndResLevel[index].text = "[EA0000FF]" + StrDictionary.GetDicByID(6484);
            return false;
        }

       
    }



    /// <summary>
    /// Also called from OnEnable, so the detail panel always starts hidden.
    /// </summary>
    public void OnClickClosePanel()
    {
        m_AttrDetailPanel.SetActive(false);
    }

    /// <summary>
    /// The level gate uses the last entry of TalismanTabsOpenLevel; with entries {10, 20, 35}, a
    /// player below level 35 gets false. An empty array skips the gate, leaving only the config
    /// flag and the main player's presence to decide.
    /// </summary>
    public static bool IsNeedToShowPower_CastVigour()
    {
        if(!GlobeVar._GameConfig.m_OpenTalismanCastVigour)
        {
            return false;
        }


        //等级限制
        int talismanCastVigorOpenlevel = GlobeVar.TalismanTabsOpenLevel.Length;

        if (ObjManager.MainPlayer == null)
        {
            return false;
        }

        talismanCastVigorOpenlevel--;

        if (talismanCastVigorOpenlevel >=0 && talismanCastVigorOpenlevel < GlobeVar.TalismanTabsOpenLevel.Length && ObjManager.MainPlayer.Level < GlobeVar.TalismanTabsOpenLevel[talismanCastVigorOpenlevel])
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Repeats Init's row selection without touching the UI and stores the match in
    /// m_nFitTableItem. It returns true when the current combat value reaches the row's
    /// TargetCombatValue, and false when no row matches.
    /// </summary>
    public static bool IsReachPower_CastVigour()
    {
        if(ObjManager.MainPlayer == null)
        {
            return false;
        }

        int roleLevel = ObjManager.MainPlayer.Level;
        int vipLevel = ObjManager.MainPlayer.VipLevel;
        Tab_PowerUpTipsTalismanZY tmpFitTableItem = null;
        float TotalCombatValue = CaculateCurTotalCombatValue();

        foreach (KeyValuePair<int, List<Tab_PowerUpTipsTalismanZY>> resItem in TableManager.GetPowerUpTipsTalismanZY())
        {
            if (resItem.Value.Count <= 0)
            {
                continue;
            }

            Tab_PowerUpTipsTalismanZY tmpTableItem = resItem.Value[0];

            if (tmpTableItem == null)
            {
                continue;
            }

            if (roleLevel <= tmpTableItem.MaxLevel && roleLevel >= tmpTableItem.MinLevel
                && vipLevel <= tmpTableItem.MaxVip && vipLevel >= tmpTableItem.MinVip && TotalCombatValue >= tmpTableItem.TypeCombatValueMin
                && TotalCombatValue < tmpTableItem.TypeCombatValueMax
                )
            {
                tmpFitTableItem = tmpTableItem;
            }
        }

        if (tmpFitTableItem == null)
        {
            return false;
        }

        m_nFitTableItem = tmpFitTableItem;

        if (TotalCombatValue >=tmpFitTableItem.TargetCombatValue )
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Blanks every detail label, skipping null entries, so each click starts from an empty panel
    /// and rows the next talisman doesn't use stay empty.
    /// </summary>
    private void ClearLibs()
    {
        foreach(UILabel item in m_CastVigourAttrName)
        {
            if(item == null)
            {
                continue;
            }

            item.text = String.Empty;
        }

        foreach(UILabel item in m_castVigourAttrValue)
        {
            if (item == null)
            {
                continue;
            }

            item.text = String.Empty;
        }

        foreach (UILabel item in m_CastResonanceTalismanName)
        {
            if (item == null)
            {
                continue;
            }

            item.text = String.Empty;
        }

        foreach (UILabel item in m_ResonanceCastLevelAndResLevel)
        {
            if (item == null)
            {
                continue;
            }

            item.text = String.Empty;
        }

        foreach (UILabel item in m_CastResonanceAttrName)
        {
            if (item == null)
            {
                continue;
            }

            item.text = String.Empty;
        }

        foreach (UILabel item in m_castResonanceAttrValue)
        {
            if (item == null)
            {
                continue;
            }

            item.text = String.Empty;
        }
    }
}
