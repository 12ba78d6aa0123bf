/*
 * Fills a panel that shows another player's psychic setup, using a view-info packet. SetData
 * rebuilds m_PsychicList from the packet's entries and stores the current slot value. It then
 * redraws the slot widgets, the combat label, one label per stage bonus and a pool of labels for
 * the summed attributes. All of these read the same list and slot value, so SetData must run
 * before them. GetAttrRefix and GetPsychicTotalRefixCombat recompute their totals from the tables
 * on every call. A stage bonus counts only when each slot class of that stage, up to a -1 marker,
 * holds a valid psychic and all of them share one sub class.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games.Psychic;
using Games.Table;
using Games.GlobeDefine;


public class OtherRolePsychic : MonoBehaviour
{
    /// <summary>
    /// Slot value copied from the packet. It is checked against stage ids through
    /// PsychicTool.GetStageIdByTotalSlot and, in the combat sum, directly against slot positions.
    /// InitData does not reset it.
    /// </summary>
    private int m_CurSlot;
    /// <summary>
    /// Slot widgets. Each one receives the whole psychic list, the current slot value and its own
    /// index, and draws itself from them.
    /// </summary>
    public List<PsychicSlot> m_PsychicSlotList;
    /// <summary>
    /// One label per stage row, filled in stage-table order. Its count also caps how many stages
    /// GetAttrRefix walks.
    /// </summary>
    public List<UILabel> m_StageAttrLabel;
    public UILabel m_PsychicCombatLabel;
    /// <summary>
    /// Pool of labels for the summed attributes. Used labels are activated in order and any left
    /// over are hidden.
    /// </summary>
    public List<UILabel> m_AttrLabel;

    /// <summary>
    /// Rebuilt on every SetData. It is the only source of psychics for the lookups and sums below.
    /// </summary>
    private List<Psychic> m_PsychicList = new List<Psychic>();

    private void InitData()
    {
        // Only the list is cleared. When the packet carries the flag but no data object, m_CurSlot
        // keeps the value from the previous call.
        m_PsychicList.Clear();
    }

    public void SetData(GC_RET_VIEWOTHERROLEINFO info)
    {
        InitData();

        // Without the flag nothing is redrawn, so the slots and labels keep whatever the last
        // successful call wrote.
        if (info.has_psychicData == false)
        {
            return;
        }

        // If the flag is set but the object is null, the list stays empty. The UI below is still
        // redrawn with the old m_CurSlot.
        if (info.psychicData != null)
        {
            for (int i = 0; i < info.psychicData.PsychicList.Count; i++)
            {
                // Each packet entry becomes a new Psychic. Entries whose TotalSlot is -1 are later
                // left out of the attribute and combat sums.
                Psychic psychic = new Psychic();
                psychic.Guid = info.psychicData.PsychicList[i].PsychicGuid;
                psychic.DataId = info.psychicData.PsychicList[i].PsychicDataId;
                psychic.Exp = info.psychicData.PsychicList[i].PsychicExp;
                psychic.TotalSlot = info.psychicData.PsychicList[i].TotalSlot;
                m_PsychicList.Add(psychic);
            }
            m_CurSlot = info.psychicData.CurSlot;

        }
        // These calls must come after the list and m_CurSlot are filled. The profession only
        // affects the combat figure.
        InitPlayerPsychicSlot(info.roleviewinfo.profession);
        InitPsychicStageAttr();
    }

    public void InitPlayerPsychicSlot(int profession)
    {
        // Every widget in m_PsychicSlotList is refreshed, whether or not a psychic sits in its
        // position.
        for (int i = 0; i < m_PsychicSlotList.Count; i++)
        {
            m_PsychicSlotList[i].InitOtherRole(m_PsychicList, m_CurSlot, i);
        }

        // The combat total is formatted into the #{7381} dictionary text.
        // GetPsychicTotalRefixCombat computes it from the same list.
        m_PsychicCombatLabel.text = StrDictionary.GetClientDictionaryString("#{7381}", GetPsychicTotalRefixCombat(profession));
    }

   
    public void InitPsychicStageAttr()
    {
        // Draws one text per stage into m_StageAttrLabel, then fills m_AttrLabel with every
        // attribute whose summed bonus is positive. index1 advances once per usable stage, whether
        // the stage is locked, unmatched or matched.
        int index1 = 0;
        foreach (var item in TableManager.GetPsychicStage())
        {
            if (item.Value == null || item.Value.Count <= 0)
            {
                continue;
            }
            // Only the first row of each stage entry is used. Null or empty entries are skipped
            // without using up a label.
            Tab_PsychicStage tab = item.Value[0];
            if (tab == null)
            {
                continue;
            }
            // Stops as soon as every stage label has been filled, so stages past the label count
            // are never shown.
            if (index1 < 0 || index1 >= m_StageAttrLabel.Count)
            {
                break;
            }
            //导表的时候已经检查slot类型是否相同，这里不需要检查
            if (PsychicTool.GetStageIdByTotalSlot(m_CurSlot) < tab.Id)
            {
                // A stage beyond the one reached for m_CurSlot shows the #{6808} text and uses up
                // its label.
                m_StageAttrLabel[index1].text = StrDictionary.GetClientDictionaryString("#{6808}");
                index1++;
                continue;
            }

            // Base slot position of this stage. For example, if this returns 3 for the previous
            // stage id and the stage lists three classes, slots 3, 4 and 5 are checked.
            int minTotalSlot = PsychicTool.GetPsychicTotalSlotCount(tab.Id - 1);
            //获得阶效读表
            int subClass = -1;
            // Slot classes are read in order until the -1 marker. A stage with no classes leaves
            // subClass at -1.
            for (int i = 0; i < tab.getSlotClassCount(); i++)
            {
                if (tab.GetSlotClassbyIndex(i) == -1)
                {
                    break;
                }

                // Any empty or invalid slot in the stage cancels the bonus for the whole stage.
                Psychic psychic = GetPsychicByTotalSlot(minTotalSlot + i);
                if (psychic == null || psychic.IsValid() == false)
                {
                    subClass = -1;
                    break;
                }
                Tab_PsychicAttr attr = TableManager.GetPsychicAttrByID(psychic.DataId, 0);
                if (attr == null)
                {
                    subClass = -1;
                    break;
                }
                //检查类型是否相同
                if (subClass != -1)
                {
                    // Every psychic in the stage must share the first one's SubClassID. A single
                    // mismatch resets subClass and ends the check.
                    if (subClass != attr.SubClassID)
                    {
                        subClass = -1;
                        break;
                    }
                }
                else
                {
                    subClass = attr.SubClassID;
                }
            }

            // Unmatched stages get the same #{6808} text as locked ones.
            if (subClass == -1)
            {
                m_StageAttrLabel[index1].text = StrDictionary.GetClientDictionaryString("#{6808}");
                index1++;
                continue;
            }
            //读表
            string stageAttr = string.Empty;
            // Finds the first stage-attribute row with this stage id and sub class. If no row
            // matches, stageAttr stays empty.
            foreach (var attritem in TableManager.GetPsychicStageAttr())
            {
                if (attritem.Value == null || attritem.Value.Count <= 0)
                {
                    continue;
                }
                Tab_PsychicStageAttr attrTab = attritem.Value[0];
                if (attrTab == null)
                {
                    continue;
                }
                if (attrTab.StageId != tab.Id || attrTab.PsychicSubClass != (subClass))
                {
                    continue;
                }
                // Only MaxHP is written without a leading space. For example, Attack 20 and Hit 5
                // alone give " <attack>+20 <hit>+5", with a leading space. Values of zero or below
                // are omitted.
                if (attrTab.MaxHP > 0)
                {
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.MAXHP);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.MaxHP);
                }
                if (attrTab.MaxMP > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.MAXMP);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.MaxMP);
                }
                if (attrTab.Attack > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ATTACK);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.Attack);
                }
                if (attrTab.Defense > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DEFENSE);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.Defense);
                }
                if (attrTab.Hit > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HIT);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.Hit);
                }
                if (attrTab.Dodge > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DODGE);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.Dodge);
                }
                if (attrTab.Critical > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRITICAL);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.Critical);
                }
                if (attrTab.Decritical > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DECRITICAL);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.Decritical);
                }
                if (attrTab.CritDamageAdd > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRIDAMAGEADD);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.CritDamageAdd);
                }
                if (attrTab.CritDamageDec > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRIDAMAGEDEC);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.CritDamageDec);
                }
                if (attrTab.DizzyAttack > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DIZZYATTACK);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.DizzyAttack);
                }
                if (attrTab.CharmAttack > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CHARMATTACK);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.CharmAttack);
                }
                if (attrTab.LethargyAttack > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.LETHARGYATTACK);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.LethargyAttack);
                }
                if (attrTab.HaltAttack > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HALTATTCAK);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.HaltAttack);
                }
                if (attrTab.DizzyDef > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DIZZYDEF);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.DizzyDef);
                }
                if (attrTab.CharmDef > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CHARMDEF);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.CharmDef);
                }
                if (attrTab.LethargyDef > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.LETHARGYDEF);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.LethargyDef);
                }
                if (attrTab.HaltDef > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HALTDEF);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.HaltDef);
                }
                if (attrTab.AllDebuffAtt > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ALLDEBUFFATTACK);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.AllDebuffAtt);
                }
                if (attrTab.AllDebuffDef > 0)
                {
                    stageAttr += " ";
                    string str = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ALLDEBUFFDEF);
                    stageAttr += string.Format("{0}+{1}", str, attrTab.AllDebuffDef);
                }
                // Only the first matching row is formatted.
                break;
            }
            // The #{6809} text is set even when stageAttr is empty.
            m_StageAttrLabel[index1].text = StrDictionary.GetClientDictionaryString("#{6809}", stageAttr);
            index1++;
        }
        // The order of this array sets the order of the attribute labels.
        COMBATATTRTYPE[] attrArray = {
                               COMBATATTRTYPE.MAXHP,
                               COMBATATTRTYPE.MAXMP,
                               COMBATATTRTYPE.ATTACK,
                               COMBATATTRTYPE.DEFENSE,
                               COMBATATTRTYPE.HIT,
                               COMBATATTRTYPE.DODGE,
                               COMBATATTRTYPE.CRITICAL,                               
                               COMBATATTRTYPE.DECRITICAL,
                               COMBATATTRTYPE.CRIDAMAGEADD,
                               COMBATATTRTYPE.CRIDAMAGEDEC,
                               COMBATATTRTYPE.DIZZYATTACK,
                               COMBATATTRTYPE.CHARMATTACK,
                               COMBATATTRTYPE.LETHARGYATTACK,
                               COMBATATTRTYPE.HALTATTCAK,
                               COMBATATTRTYPE.DIZZYDEF,
                               COMBATATTRTYPE.CHARMDEF,
                               COMBATATTRTYPE.LETHARGYDEF,
                               COMBATATTRTYPE.HALTDEF,
                               COMBATATTRTYPE.ALLDEBUFFATTACK,
                               COMBATATTRTYPE.ALLDEBUFFDEF,
                                };
        int index = 0;
        for (int i = 0; i < attrArray.Length; i++)
        {

            // Each call rescans the psychic list and both stage tables, so this loop performs
            // twenty full scans.
            int num = GetAttrRefix(attrArray[i]);
            if (num > 0)
            {
                string str = GlobeVar.GetCombatAttrNameByType((int)attrArray[i]);
                // Positive attributes beyond the label count are not shown.
                if (index < 0 || index >= m_AttrLabel.Count)
                {
                    break;
                }
                m_AttrLabel[index].gameObject.SetActive(true);
                m_AttrLabel[index].text = string.Format("{0} +{1}", str, num);
                index++;
            }
        }

        // Labels left unused in this pass are hidden, so rows from an earlier call do not linger.
        for (; index < m_AttrLabel.Count; index++)
        {
            m_AttrLabel[index].gameObject.SetActive(false);
        }
    }

    //自己物理攻击防御等属性面板
    public int GetAttrRefix(COMBATATTRTYPE attrtype)
    {
        // Returns one attribute's total. It sums the base value of every slotted, valid psychic,
        // then adds the matching stage bonus of each unlocked stage. Both parts go through the
        // same table lookups that InitPsychicStageAttr uses for display.
        int allAttrNum = 0;
        for (int i = 0; i < m_PsychicList.Count; i++)
        {
            // Null, invalid and unplaced (TotalSlot -1) psychics add nothing.
            if (m_PsychicList[i] == null || m_PsychicList[i].IsValid() == false)
            {
                continue;
            }
            if (m_PsychicList[i].TotalSlot == -1)
            {
                continue;
            }
            Tab_PsychicAttr tabAttr = TableManager.GetPsychicAttrByID(m_PsychicList[i].DataId, 0);
            if (tabAttr == null)
            {
                continue;
            }
            // Types missing from the switch add nothing, so they always total 0.
            switch (attrtype)
            {
                case COMBATATTRTYPE.MAXHP:
                    // Negative table values are clamped to 0 and never lower the total.
                    allAttrNum += Mathf.Max(0, tabAttr.MaxHP);
                    break;
                case COMBATATTRTYPE.MAXMP:
                    allAttrNum += Mathf.Max(0, tabAttr.MaxMP);
                    break;
                case COMBATATTRTYPE.ATTACK:
                    allAttrNum += Mathf.Max(0, tabAttr.Attack);
                    break;
                case COMBATATTRTYPE.DEFENSE:
                    allAttrNum += Mathf.Max(0, tabAttr.Defense);
                    break;
                case COMBATATTRTYPE.HIT:
                    allAttrNum += Mathf.Max(0, tabAttr.Hit);
                    break;
                case COMBATATTRTYPE.DODGE:
                    allAttrNum += Mathf.Max(0, tabAttr.Dodge);
                    break;
                case COMBATATTRTYPE.CRITICAL:
                    allAttrNum += Mathf.Max(0, tabAttr.Critical);
                    break;
                case COMBATATTRTYPE.DECRITICAL:
                    allAttrNum += Mathf.Max(0, tabAttr.Decritical);
                    break;
                case COMBATATTRTYPE.CRIDAMAGEADD:
                    allAttrNum += Mathf.Max(0, tabAttr.CritDamageAdd);
                    break;
                case COMBATATTRTYPE.CRIDAMAGEDEC:
                    allAttrNum += Mathf.Max(0, tabAttr.CritDamageDec);
                    break;
                case COMBATATTRTYPE.DIZZYATTACK:
                    allAttrNum += Mathf.Max(0, tabAttr.DizzyAttack);
                    break;
                case COMBATATTRTYPE.CHARMATTACK:
                    allAttrNum += Mathf.Max(0, tabAttr.CharmAttack);
                    break;
                case COMBATATTRTYPE.LETHARGYATTACK:
                    allAttrNum += Mathf.Max(0, tabAttr.LethargyAttack);
                    break;
                case COMBATATTRTYPE.HALTATTCAK:
                    allAttrNum += Mathf.Max(0, tabAttr.HaltAttack);
                    break;
                case COMBATATTRTYPE.DIZZYDEF:
                    allAttrNum += Mathf.Max(0, tabAttr.DizzyDef);
                    break;
                case COMBATATTRTYPE.CHARMDEF:
                    allAttrNum += Mathf.Max(0, tabAttr.CharmDef);
                    break;
                case COMBATATTRTYPE.LETHARGYDEF:
                    allAttrNum += Mathf.Max(0, tabAttr.LethargyDef);
                    break;
                case COMBATATTRTYPE.HALTDEF:
                    allAttrNum += Mathf.Max(0, tabAttr.HaltDef);
                    break;
                case COMBATATTRTYPE.ALLDEBUFFATTACK:
                    allAttrNum += Mathf.Max(0, tabAttr.AllDebuffAtt);
                    break;
                case COMBATATTRTYPE.ALLDEBUFFDEF:
                    allAttrNum += Mathf.Max(0, tabAttr.AllDebuffDef);
                    break;
            }

        }
        //属性表
        int index1 = 0;
        // This walks the stages like InitPsychicStageAttr, skipping an unmatched stage and stopping
        // at the first locked one. The count is also capped by the number of stage labels.
        foreach (var item in TableManager.GetPsychicStage())
        {
            if (item.Value == null || item.Value.Count <= 0)
            {
                continue;
            }
            Tab_PsychicStage tab = item.Value[0];
            if (tab == null)
            {
                continue;
            }
            if (index1 < 0 || index1 >= m_StageAttrLabel.Count)
            {
                break;
            }
            //导表的时候已经检查slot类型是否相同，这里不需要检查
            if (PsychicTool.GetStageIdByTotalSlot(m_CurSlot) < tab.Id)
            {
                break;
            }

            int minTotalSlot = PsychicTool.GetPsychicTotalSlotCount(tab.Id - 1);
            //获得阶效读表
            int subClass = -1;
            for (int i = 0; i < tab.getSlotClassCount(); i++)
            {
                if (tab.GetSlotClassbyIndex(i) == -1)
                {
                    break;
                }

                Psychic psychic = GetPsychicByTotalSlot(minTotalSlot + i);
                if (psychic == null || psychic.IsValid() == false)
                {
                    subClass = -1;
                    break;
                }
                Tab_PsychicAttr attr = TableManager.GetPsychicAttrByID(psychic.DataId, 0);
                if (attr == null)
                {
                    subClass = -1;
                    break;
                }
                //检查类型是否相同
                if (subClass != -1)
                {
                    if (subClass != attr.SubClassID)
                    {
                        subClass = -1;
                        break;
                    }
                }
                else
                {
                    subClass = attr.SubClassID;
                }
            }

            if (subClass == -1)
            {
                // An unmatched stage still counts toward the label cap but adds nothing.
                index1++;
                continue;
            }

            //读表
            foreach (var attritem in TableManager.GetPsychicStageAttr())
            {
                if (attritem.Value == null || attritem.Value.Count <= 0)
                {
                    continue;
                }
                Tab_PsychicStageAttr attrTab = attritem.Value[0];
                if (attrTab == null)
                {
                    continue;
                }
                if (attrTab.StageId != tab.Id || attrTab.PsychicSubClass != (subClass))
                {
                    continue;
                }

                // Adds only the requested attribute from the first matching stage row. Negative
                // values are clamped to 0 here as well.
                switch (attrtype)
                {
                    case COMBATATTRTYPE.MAXHP:
                        allAttrNum += Mathf.Max(0, attrTab.MaxHP);
                        break;
                    case COMBATATTRTYPE.MAXMP:
                        allAttrNum += Mathf.Max(0, attrTab.MaxMP);
                        break;
                    case COMBATATTRTYPE.ATTACK:
                        allAttrNum += Mathf.Max(0, attrTab.Attack);
                        break;
                    case COMBATATTRTYPE.DEFENSE:
                        allAttrNum += Mathf.Max(0, attrTab.Defense);
                        break;
                    case COMBATATTRTYPE.HIT:
                        allAttrNum += Mathf.Max(0, attrTab.Hit);
                        break;
                    case COMBATATTRTYPE.DODGE:
                        allAttrNum += Mathf.Max(0, attrTab.Dodge);
                        break;
                    case COMBATATTRTYPE.CRITICAL:
                        allAttrNum += Mathf.Max(0, attrTab.Critical);
                        break;
                    case COMBATATTRTYPE.DECRITICAL:
                        allAttrNum += Mathf.Max(0, attrTab.Decritical);
                        break;
                    case COMBATATTRTYPE.CRIDAMAGEADD:
                        allAttrNum += Mathf.Max(0, attrTab.CritDamageAdd);
                        break;
                    case COMBATATTRTYPE.CRIDAMAGEDEC:
                        allAttrNum += Mathf.Max(0, attrTab.CritDamageDec);
                        break;
                    case COMBATATTRTYPE.DIZZYATTACK:
                        allAttrNum += Mathf.Max(0, attrTab.DizzyAttack);
                        break;
                    case COMBATATTRTYPE.CHARMATTACK:
                        allAttrNum += Mathf.Max(0, attrTab.CharmAttack);
                        break;
                    case COMBATATTRTYPE.LETHARGYATTACK:
                        allAttrNum += Mathf.Max(0, attrTab.LethargyAttack);
                        break;
                    case COMBATATTRTYPE.HALTATTCAK:
                        allAttrNum += Mathf.Max(0, attrTab.HaltAttack);
                        break;
                    case COMBATATTRTYPE.DIZZYDEF:
                        allAttrNum += Mathf.Max(0, attrTab.DizzyDef);
                        break;
                    case COMBATATTRTYPE.CHARMDEF:
                        allAttrNum += Mathf.Max(0, attrTab.CharmDef);
                        break;
                    case COMBATATTRTYPE.LETHARGYDEF:
                        allAttrNum += Mathf.Max(0, attrTab.LethargyDef);
                        break;
                    case COMBATATTRTYPE.HALTDEF:
                        allAttrNum += Mathf.Max(0, attrTab.HaltDef);
                        break;
                    case COMBATATTRTYPE.ALLDEBUFFATTACK:
                        allAttrNum += Mathf.Max(0, attrTab.AllDebuffAtt);
                        break;
                    case COMBATATTRTYPE.ALLDEBUFFDEF:
                        allAttrNum += Mathf.Max(0, attrTab.AllDebuffDef);
                        break;
                }

                // At most one stage-attribute row is added per stage.
                break;
            }
            index1++;
        }
        return allAttrNum;
    }
    public Psychic GetPsychicByTotalSlot(int nTotalSlot)
    {

        // Linear search that returns the first psychic with this slot position. It returns null
        // when none matches, which the stage checks treat as an empty slot.
        for (int i = 0; i < m_PsychicList.Count; ++i)
        {
            if (m_PsychicList[i].TotalSlot == nTotalSlot)
            {
                return m_PsychicList[i];
            }
        }

        return null;
    }
    /// <summary>
    /// Combat power of all slotted companions plus every matched stage. Unlike GetAttrRefix, this
    /// keeps checking stages past a locked one and is not capped by the label count.
    /// </summary>
    public int GetPsychicTotalRefixCombat(int profession)
    {
        // Per-psychic combat values are accumulated as floats and converted to int only once, at
        // the end.
        float combat = 0f;
        for (int i = 0; i < m_PsychicList.Count; i++)
        {
            if (m_PsychicList[i] == null || m_PsychicList[i].IsValid() == false)
            {
                continue;
            }
            if (m_PsychicList[i].TotalSlot == -1)
            {
                continue;
            }
            // Only psychics that are valid and placed in a slot contribute. Each one's value
            // depends on the profession passed in.
            combat += PsychicTool.GetPsychicCombat(m_PsychicList[i].DataId, profession);
        }
        foreach (var item in TableManager.GetPsychicStage())
        {
            if (item.Value == null || item.Value.Count < 1)
            {
                continue;
            }
            Tab_PsychicStage tab = item.Value[0];
            if (tab == null)
            {
                continue;
            }
            // Each stage is checked on its own, with no stage-id comparison against m_CurSlot.
            // Only the slot-position check below gates it.
            int minTotalSlot = PsychicTool.GetPsychicTotalSlotCount(tab.Id - 1);
            //获得阶效读表
            int subClass = -1;
            for (int i = 0; i < tab.getSlotClassCount(); i++)
            {
                if (tab.GetSlotClassbyIndex(i) == -1)
                {
                    break;
                }
                //元神元婴未开启
                if (minTotalSlot + i > m_CurSlot)
                {
                    // A slot position above m_CurSlot cancels the stage. For example, with
                    // m_CurSlot 4 and base position 3, a three-class stage fails at position 5.
                    subClass = -1;
                    break;
                }
                Psychic psychic = GetPsychicByTotalSlot(minTotalSlot + i);
                if (psychic == null || psychic.IsValid() == false)
                {
                    subClass = -1;
                    break;
                }
                Tab_PsychicAttr attr = TableManager.GetPsychicAttrByID(psychic.DataId, 0);
                if (attr == null)
                {
                    subClass = -1;
                    break;
                }
                //检查类型是否相同
                if (subClass != -1)
                {
                    if (subClass != attr.SubClassID)
                    {
                        subClass = -1;
                        break;
                    }
                }
                else
                {
                    subClass = attr.SubClassID;
                }
            }

            if (subClass == -1)
            {
                // Stages without a bonus add nothing and the loop moves on to the next stage.
                continue;
            }

            //读表
            foreach (var attritem in TableManager.GetPsychicStageAttr())
            {
                if (attritem.Value == null || attritem.Value.Count < 1)
                {
                    continue;
                }
                Tab_PsychicStageAttr attrTab = attritem.Value[0];
                if (attrTab == null)
                {
                    continue;
                }
                if (attrTab.StageId != tab.Id || attrTab.PsychicSubClass != (subClass))
                {
                    continue;
                }
                // The first matching stage row adds its combat value. Later rows for the same
                // stage and sub class are ignored.
                combat += PsychicTool.GetPsychicStageAttrCombat(attrTab.Id, profession);       
                break;
            }          
         }

        // The cast truncates toward zero. For example, 10.7 plus 5.6 gives 16.3, which is returned
        // as 16.
        return (int)combat;
    }
}
