/*
 * Static helpers for the psychic feature that read the psychic attribute, stage-attribute and
 * stage tables through TableManager. Attribute records form chains linked by NextPsychic and are
 * grouped into level sequences by ClassID and SubClassID. The exp, level-lookup, unlock-level and
 * piece-cost helpers walk these chains or scan the attribute table in its iteration order. Stage
 * records list slot classes, and the slot helpers flatten them into one running 0-based slot index
 * across stages. SetPsychicAttr uses GetFinalAttrCount and GetPsychicLevelDataId to add unlock
 * rows after its stat rows, and every result is read from the tables at call time.
 */
namespace Games.Psychic
{
    using Games.GlobeDefine;
    using Games.LogicObj;
    using Games.Table;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// A holder of static methods with no fields, so calls can be made in any order and each one
    /// reads the tables afresh.
    /// </summary>
    public class PsychicTool
    {
        /// <summary>
        /// Maps class ids 0 to 3 to a fixed icon name. Any other id, including a negative one,
        /// returns an empty string, so callers should read empty as "no icon". GetPsychicPieceName
        /// uses the same id range.
        /// </summary>
        public static string GetClassIcon(int classid)
        {
            switch (classid)
            {
                case 0:
                    return "dong";

                case 1:
                    return "nan";

                case 2:
                    return "xi";

                case 3:
                    return "bei";
            }
            return string.Empty;
        }

        /// <summary>
        /// Sums a combat value for one attribute record. Each of its twenty stat columns that is
        /// above zero is passed, with the stat's type and the caller's profession, to
        /// Obj_Char.CalculateCombatValueByAttrType. Zero and negative columns add nothing. A
        /// missing record yields 0, so a result of 0 cannot tell an unknown id apart from a record
        /// with no positive stats.
        /// </summary>
        public static float GetPsychicCombat(int dataid, int profession)
        {
            Tab_PsychicAttr psychicAttrByID = TableManager.GetPsychicAttrByID(dataid, 0);
            if (psychicAttrByID == null)
            {
                return 0f;
            }
            float combatValue = 0f;
            // The column order here matches SetPsychicAttr and GetFinalAttrCount. A new stat
            // column must be added to all three, or the displayed rows, the counted rows and the
            // combat score will disagree.
            if (psychicAttrByID.MaxHP > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.MAXHP, psychicAttrByID.MaxHP, profession);
            }
            if (psychicAttrByID.MaxMP > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.MAXMP, psychicAttrByID.MaxMP, profession);
            }
            if (psychicAttrByID.Attack > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.ATTACK, psychicAttrByID.Attack, profession);
            }
            if (psychicAttrByID.Defense > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.DEFENSE, psychicAttrByID.Defense, profession);
            }
            if (psychicAttrByID.Hit > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.HIT, psychicAttrByID.Hit, profession);
            }
            if (psychicAttrByID.Dodge > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.DODGE, psychicAttrByID.Dodge, profession);
            }
            if (psychicAttrByID.Critical > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.CRITICAL, psychicAttrByID.Critical, profession);
            }
            if (psychicAttrByID.Decritical > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.DECRITICAL, psychicAttrByID.Decritical, profession);
            }
            if (psychicAttrByID.CritDamageAdd > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.CRIDAMAGEADD, psychicAttrByID.CritDamageAdd, profession);
            }
            if (psychicAttrByID.CritDamageDec > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.CRIDAMAGEDEC, psychicAttrByID.CritDamageDec, profession);
            }
            if (psychicAttrByID.DizzyAttack > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.DIZZYATTACK, psychicAttrByID.DizzyAttack, profession);
            }
            if (psychicAttrByID.CharmAttack > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.CHARMATTACK, psychicAttrByID.CharmAttack, profession);
            }
            if (psychicAttrByID.LethargyAttack > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.LETHARGYATTACK, psychicAttrByID.LethargyAttack, profession);
            }
            if (psychicAttrByID.HaltAttack > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.HALTATTCAK, psychicAttrByID.HaltAttack, profession);
            }
            if (psychicAttrByID.DizzyDef > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.DIZZYDEF, psychicAttrByID.DizzyDef, profession);
            }
            if (psychicAttrByID.CharmDef > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.CHARMDEF, psychicAttrByID.CharmDef, profession);
            }
            if (psychicAttrByID.LethargyDef > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.LETHARGYDEF, psychicAttrByID.LethargyDef, profession);
            }
            if (psychicAttrByID.HaltDef > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.HALTDEF, psychicAttrByID.HaltDef, profession);
            }
            if (psychicAttrByID.AllDebuffAtt > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.ALLDEBUFFATTACK, psychicAttrByID.AllDebuffAtt, profession);
            }
            if (psychicAttrByID.AllDebuffDef > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.ALLDEBUFFDEF, psychicAttrByID.AllDebuffDef, profession);
            }
            // Example: a record with only Attack 50 and Defense 30 positive returns the attack
            // value for 50 plus the defense value for 30, as computed for this profession. Every
            // other branch is skipped.
            return combatValue;
        }

        /// <summary>
        /// Same summation as GetPsychicCombat, but over a stage-attribute record. Missing records
        /// give 0, and only positive columns contribute.
        /// </summary>
        public static float GetPsychicStageAttrCombat(int attrid, int profession)
        {
            // The stage-attribute table is keyed by attrid and is separate from the psychic
            // attribute table read by GetPsychicCombat.
            Tab_PsychicStageAttr psychicStageAttrByID = TableManager.GetPsychicStageAttrByID(attrid, 0);
            if (psychicStageAttrByID == null)
            {
                return 0f;
            }
            float combatValue = 0f;
            if (psychicStageAttrByID.MaxHP > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.MAXHP, psychicStageAttrByID.MaxHP, profession);
            }
            if (psychicStageAttrByID.MaxMP > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.MAXMP, psychicStageAttrByID.MaxMP, profession);
            }
            if (psychicStageAttrByID.Attack > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.ATTACK, psychicStageAttrByID.Attack, profession);
            }
            if (psychicStageAttrByID.Defense > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.DEFENSE, psychicStageAttrByID.Defense, profession);
            }
            if (psychicStageAttrByID.Hit > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.HIT, psychicStageAttrByID.Hit, profession);
            }
            if (psychicStageAttrByID.Dodge > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.DODGE, psychicStageAttrByID.Dodge, profession);
            }
            if (psychicStageAttrByID.Critical > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.CRITICAL, psychicStageAttrByID.Critical, profession);
            }
            if (psychicStageAttrByID.Decritical > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.DECRITICAL, psychicStageAttrByID.Decritical, profession);
            }
            if (psychicStageAttrByID.CritDamageAdd > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.CRIDAMAGEADD, psychicStageAttrByID.CritDamageAdd, profession);
            }
            if (psychicStageAttrByID.CritDamageDec > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.CRIDAMAGEDEC, psychicStageAttrByID.CritDamageDec, profession);
            }
            if (psychicStageAttrByID.DizzyAttack > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.DIZZYATTACK, psychicStageAttrByID.DizzyAttack, profession);
            }
            if (psychicStageAttrByID.CharmAttack > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.CHARMATTACK, psychicStageAttrByID.CharmAttack, profession);
            }
            if (psychicStageAttrByID.LethargyAttack > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.LETHARGYATTACK, psychicStageAttrByID.LethargyAttack, profession);
            }
            if (psychicStageAttrByID.HaltAttack > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.HALTATTCAK, psychicStageAttrByID.HaltAttack, profession);
            }
            if (psychicStageAttrByID.DizzyDef > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.DIZZYDEF, psychicStageAttrByID.DizzyDef, profession);
            }
            if (psychicStageAttrByID.CharmDef > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.CHARMDEF, psychicStageAttrByID.CharmDef, profession);
            }
            if (psychicStageAttrByID.LethargyDef > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.LETHARGYDEF, psychicStageAttrByID.LethargyDef, profession);
            }
            if (psychicStageAttrByID.HaltDef > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.HALTDEF, psychicStageAttrByID.HaltDef, profession);
            }
            if (psychicStageAttrByID.AllDebuffAtt > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.ALLDEBUFFATTACK, psychicStageAttrByID.AllDebuffAtt, profession);
            }
            if (psychicStageAttrByID.AllDebuffDef > 0)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType((int)COMBATATTRTYPE.ALLDEBUFFDEF, psychicStageAttrByID.AllDebuffDef, profession);
            }
            return combatValue;
        }

        /// <summary>
        /// Counts how many slots are open in total once every stage up to and including nStageId is
        /// reached. Only the first record of each stage entry is read, and a stage's slot list ends
        /// at its first negative class.
        /// </summary>
        public static int GetPsychicTotalSlotCount(int nStageId)
        {
            int slotCount = 0;
            // The loop stops at the first stage whose Id exceeds nStageId, so the result is a
            // running total only if the stage table iterates in ascending Id order.
            foreach (KeyValuePair<int, List<Tab_PsychicStage>> pair in TableManager.GetPsychicStage())
            {
                if ((pair.Value != null) && (pair.Value.Count > 0))
                {
                    if (pair.Value[0].Id > nStageId)
                    {
                        break;
                    }
                    // Example: stage 1 has slot classes [0, 1, -1] and stage 2 has [2, 3, 0]. For
                    // nStageId 2, stage 1 adds 2 (stopping at -1) and stage 2 adds 3, giving 5.
                    // For nStageId 1 the loop breaks on stage 2 and returns 2.
                    for (int i = 0; i < pair.Value[0].getSlotClassCount(); i++)
                    {
                        // Here any negative value ends the stage's list, while
                        // GetSlotClassByTotalSlot ends only on exactly -1. Both count the same
                        // slots only while the table ends each list with -1.
                        if (pair.Value[0].GetSlotClassbyIndex(i) < 0)
                        {
                            break;
                        }
                        slotCount++;
                    }
                }
            }
            return slotCount;
        }

        /// <summary>
        /// Fills a UI list of attribute rows for one psychic record. Every row object is hidden,
        /// then each positive stat is shown on the next free row with its name and value. When
        /// showUnlock is set, a row is also added for each level at which a new stat appears.
        /// attrObject and attrLabel are indexed together, and the method returns early as soon as
        /// either list runs out, leaving the remaining rows hidden. A missing record leaves every
        /// row untouched rather than hidden.
        /// </summary>
        public static void SetPsychicAttr(List<GameObject> attrObject, List<UILabel> attrLabel, int dataid, bool showUnlock)
        {
            Tab_PsychicAttr psychicAttrByID = TableManager.GetPsychicAttrByID(dataid, 0);
            if (psychicAttrByID != null)
            {
                // Hiding everything first stops rows from an earlier psychic that had more stats
                // from staying visible.
                for (int k = 0; k < attrObject.Count; k++)
                {
                    attrObject[k].SetActive(false);
                }
                List<int> addLevel = new List<int>();
                // Only the addLevel list filled by this call is used below. It holds the levels
                // along the NextPsychic chain at which the positive-stat count grows.
                int finalAttrCount = GetFinalAttrCount(dataid, ref addLevel);
                int row = 0;
                // row is the next free display index. Each positive stat takes one row in the same
                // column order as GetPsychicCombat, so a record with MaxHP, Attack and Hit
                // positive fills rows 0, 1 and 2.
                if (psychicAttrByID.MaxHP > 0)
                {
                    // Both bounds are checked because the two lists are passed separately and may
                    // differ in length; the shorter one limits how many rows are filled.
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string maxHpName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.MAXHP);
                    attrObject[row].SetActive(true);
                    // The "#{7970}" dictionary entry takes the stat name and its raw value as its
                    // two arguments, and every stat row uses that same entry.
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { maxHpName, psychicAttrByID.MaxHP });
                    row++;
                }
                if (psychicAttrByID.MaxMP > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string maxMpName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.MAXMP);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { maxMpName, psychicAttrByID.MaxMP });
                    row++;
                }
                if (psychicAttrByID.Attack > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string attackName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ATTACK);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { attackName, psychicAttrByID.Attack });
                    row++;
                }
                if (psychicAttrByID.Defense > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string defenseName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DEFENSE);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { defenseName, psychicAttrByID.Defense });
                    row++;
                }
                if (psychicAttrByID.Hit > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string hitName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HIT);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { hitName, psychicAttrByID.Hit });
                    row++;
                }
                if (psychicAttrByID.Dodge > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string dodgeName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DODGE);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { dodgeName, psychicAttrByID.Dodge });
                    row++;
                }
                if (psychicAttrByID.Critical > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string criticalName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRITICAL);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { criticalName, psychicAttrByID.Critical });
                    row++;
                }
                if (psychicAttrByID.Decritical > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string decriticalName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DECRITICAL);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { decriticalName, psychicAttrByID.Decritical });
                    row++;
                }
                if (psychicAttrByID.CritDamageAdd > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string critDamageAddName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRIDAMAGEADD);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { critDamageAddName, psychicAttrByID.CritDamageAdd });
                    row++;
                }
                if (psychicAttrByID.CritDamageDec > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string critDamageDecName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRIDAMAGEDEC);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { critDamageDecName, psychicAttrByID.CritDamageDec });
                    row++;
                }
                if (psychicAttrByID.DizzyAttack > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string dizzyAttackName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DIZZYATTACK);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { dizzyAttackName, psychicAttrByID.DizzyAttack });
                    row++;
                }
                if (psychicAttrByID.CharmAttack > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string charmAttackName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CHARMATTACK);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { charmAttackName, psychicAttrByID.CharmAttack });
                    row++;
                }
                if (psychicAttrByID.LethargyAttack > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string lethargyAttackName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.LETHARGYATTACK);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { lethargyAttackName, psychicAttrByID.LethargyAttack });
                    row++;
                }
                if (psychicAttrByID.HaltAttack > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string haltAttackName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HALTATTCAK);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { haltAttackName, psychicAttrByID.HaltAttack });
                    row++;
                }
                if (psychicAttrByID.DizzyDef > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string dizzyDefName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DIZZYDEF);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { dizzyDefName, psychicAttrByID.DizzyDef });
                    row++;
                }
                if (psychicAttrByID.CharmDef > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string charmDefName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CHARMDEF);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { charmDefName, psychicAttrByID.CharmDef });
                    row++;
                }
                if (psychicAttrByID.LethargyDef > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string lethargyDefName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.LETHARGYDEF);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { lethargyDefName, psychicAttrByID.LethargyDef });
                    row++;
                }
                if (psychicAttrByID.HaltDef > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string haltDefName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HALTDEF);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { haltDefName, psychicAttrByID.HaltDef });
                    row++;
                }
                if (psychicAttrByID.AllDebuffAtt > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string allDebuffAttName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ALLDEBUFFATTACK);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { allDebuffAttName, psychicAttrByID.AllDebuffAtt });
                    row++;
                }
                if (psychicAttrByID.AllDebuffDef > 0)
                {
                    if (row >= attrObject.Count)
                    {
                        return;
                    }
                    if (row >= attrLabel.Count)
                    {
                        return;
                    }
                    string allDebuffDefName = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ALLDEBUFFDEF);
                    attrObject[row].SetActive(true);
                    attrLabel[row].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { allDebuffDefName, psychicAttrByID.AllDebuffDef });
                    row++;
                }
                // Unlock rows continue directly after the last stat row, at index row + i.
                if (!showUnlock)
                {
                    // Without showUnlock only the current stats are shown, and addLevel goes
                    // unused.
                    return;
                }
                // Example: if GetFinalAttrCount found new stats at levels 5 and 10 and three stat
                // rows were used, the unlock rows go to indexes 3 and 4.
                for (int i = 0; i < addLevel.Count; i++)
                {
                    if ((row + i) >= attrObject.Count)
                    {
                        return;
                    }
                    if ((row + i) >= attrLabel.Count)
                    {
                        return;
                    }
                    int idx = addLevel[i];
                    // idx is an unlock level. The record for that level and the one for idx - 1 in
                    // the same class and subclass are compared to find the stat that first appears
                    // at idx.
                    int psychicLevelDataId = GetPsychicLevelDataId(dataid, idx);
                    int lowerLevelDataId = GetPsychicLevelDataId(dataid, idx - 1);
                    Tab_PsychicAttr unlockAttr = TableManager.GetPsychicAttrByID(psychicLevelDataId, 0);
                    // If either level record is not found, this row stays hidden and the next
                    // unlock level still uses the next index, leaving a gap.
                    if (unlockAttr != null)
                    {
                        Tab_PsychicAttr lowerAttr = TableManager.GetPsychicAttrByID(lowerLevelDataId, 0);
                        if (lowerAttr != null)
                        {
                            // The row is made visible before the stat comparison. Only a matching
                            // branch below sets the label's text; otherwise the label keeps its
                            // current text.
                            attrObject[row + i].SetActive(true);
                            string unlockText;
                            // Stats are tested in the usual column order, and only the first one
                            // that is zero or less at the lower level and above zero at the unlock
                            // level is shown, so a level that adds two stats reports one. The text
                            // joins "#{7971}" (stat name and new value) with "#{7344}" (the unlock
                            // level).
                            if (((lowerAttr.MaxHP <= 0) && (unlockAttr.MaxHP > 0)) && ((lowerAttr.MaxHP <= 0) && (unlockAttr.MaxHP > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.MAXHP), unlockAttr.MaxHP }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.MaxMP <= 0) && (unlockAttr.MaxMP > 0)) && ((lowerAttr.MaxMP <= 0) && (unlockAttr.MaxMP > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.MAXMP), unlockAttr.MaxMP }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.Attack <= 0) && (unlockAttr.Attack > 0)) && ((lowerAttr.Attack <= 0) && (unlockAttr.Attack > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ATTACK), unlockAttr.Attack }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.Defense <= 0) && (unlockAttr.Defense > 0)) && ((lowerAttr.Defense <= 0) && (unlockAttr.Defense > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DEFENSE), unlockAttr.Defense }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.Hit <= 0) && (unlockAttr.Hit > 0)) && ((lowerAttr.Hit <= 0) && (unlockAttr.Hit > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HIT), unlockAttr.Hit }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.Dodge <= 0) && (unlockAttr.Dodge > 0)) && ((lowerAttr.Dodge <= 0) && (unlockAttr.Dodge > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DODGE), unlockAttr.Dodge }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.Critical <= 0) && (unlockAttr.Critical > 0)) && ((lowerAttr.Critical <= 0) && (unlockAttr.Critical > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRITICAL), unlockAttr.Critical }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.Decritical <= 0) && (unlockAttr.Decritical > 0)) && ((lowerAttr.Decritical <= 0) && (unlockAttr.Decritical > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DECRITICAL), unlockAttr.Decritical }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.CritDamageAdd <= 0) && (unlockAttr.CritDamageAdd > 0)) && ((lowerAttr.CritDamageAdd <= 0) && (unlockAttr.CritDamageAdd > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRIDAMAGEADD), unlockAttr.CritDamageAdd }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.CritDamageDec <= 0) && (unlockAttr.CritDamageDec > 0)) && ((lowerAttr.CritDamageDec <= 0) && (unlockAttr.CritDamageDec > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRIDAMAGEDEC), unlockAttr.CritDamageDec }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.DizzyAttack <= 0) && (unlockAttr.DizzyAttack > 0)) && ((lowerAttr.DizzyAttack <= 0) && (unlockAttr.DizzyAttack > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DIZZYATTACK), unlockAttr.DizzyAttack }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.CharmAttack <= 0) && (unlockAttr.CharmAttack > 0)) && ((lowerAttr.CharmAttack <= 0) && (unlockAttr.CharmAttack > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CHARMATTACK), unlockAttr.CharmAttack }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.LethargyAttack <= 0) && (unlockAttr.LethargyAttack > 0)) && ((lowerAttr.LethargyAttack <= 0) && (unlockAttr.LethargyAttack > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.LETHARGYATTACK), unlockAttr.LethargyAttack }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.HaltAttack <= 0) && (unlockAttr.HaltAttack > 0)) && ((lowerAttr.HaltAttack <= 0) && (unlockAttr.HaltAttack > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HALTATTCAK), unlockAttr.HaltAttack }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.DizzyDef <= 0) && (unlockAttr.DizzyDef > 0)) && ((lowerAttr.DizzyDef <= 0) && (unlockAttr.DizzyDef > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DIZZYDEF), unlockAttr.DizzyDef }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.CharmDef <= 0) && (unlockAttr.CharmDef > 0)) && ((lowerAttr.CharmDef <= 0) && (unlockAttr.CharmDef > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CHARMDEF), unlockAttr.CharmDef }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.LethargyDef <= 0) && (unlockAttr.LethargyDef > 0)) && ((lowerAttr.LethargyDef <= 0) && (unlockAttr.LethargyDef > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.LETHARGYDEF), unlockAttr.LethargyDef }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.HaltDef <= 0) && (unlockAttr.HaltDef > 0)) && ((lowerAttr.HaltDef <= 0) && (unlockAttr.HaltDef > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HALTDEF), unlockAttr.HaltDef }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.AllDebuffAtt <= 0) && (unlockAttr.AllDebuffAtt > 0)) && ((lowerAttr.AllDebuffAtt <= 0) && (unlockAttr.AllDebuffAtt > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ALLDEBUFFATTACK), unlockAttr.AllDebuffAtt }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                            else if (((lowerAttr.AllDebuffDef <= 0) && (unlockAttr.AllDebuffDef > 0)) && ((lowerAttr.AllDebuffDef <= 0) && (unlockAttr.AllDebuffDef > 0)))
                            {
                                unlockText = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ALLDEBUFFDEF), unlockAttr.AllDebuffDef }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[row + i].text = unlockText;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Total exp held by a psychic: the exp needed to reach its current level plus the exp it
        /// carries within that level. Null or invalid psychics and unknown data ids give 0.
        /// </summary>
        public static int CalculatePsychicExp(Psychic psychic)
        {
            // Validity is checked before DataId is used for the table lookup.
            if ((psychic == null) || !psychic.IsValid())
            {
                return 0;
            }
            Tab_PsychicAttr psychicAttrByID = TableManager.GetPsychicAttrByID(psychic.DataId, 0);
            if (psychicAttrByID == null)
            {
                return 0;
            }
            // Example: if the accumulated exp for the psychic's level is 350 and psychic.Exp is
            // 40, the result is 390. The clamp matters only when psychic.Exp is negative enough to
            // push the sum below zero.
            int totalExp = CalculatePsychicExp(psychic.DataId) + psychic.Exp;
            return Mathf.Max(0, totalExp);
        }

        /// <summary>
        /// Exp value of a psychic record at its level: its BaseExp plus the NeedExp of every lower
        /// level in the same class and subclass. An unknown data id gives 0.
        /// </summary>
        public static int CalculatePsychicExp(int dataid)
        {
            Tab_PsychicAttr psychicAttrByID = TableManager.GetPsychicAttrByID(dataid, 0);
            if (psychicAttrByID == null)
            {
                return 0;
            }
            // The record's own BaseExp is the starting amount. Its own NeedExp is not added, only
            // that of lower levels.
            int baseExp = psychicAttrByID.BaseExp;
            // Only the first record of each table entry is read. The scan stops at the first
            // same-class record whose level is not below the target, so lower levels are counted
            // only if they come before it in the table's order.
            foreach (KeyValuePair<int, List<Tab_PsychicAttr>> pair in TableManager.GetPsychicAttr())
            {
                if ((pair.Value != null) && (pair.Value.Count > 0))
                {
                    Tab_PsychicAttr levelAttr = pair.Value[0];
                    if (levelAttr != null)
                    {
                        // This uses continue rather than break because records of other classes or
                        // subclasses may sit between those of this class in table order.
                        if ((levelAttr.ClassID != psychicAttrByID.ClassID) || (levelAttr.SubClassID != psychicAttrByID.SubClassID))
                        {
                            continue;
                        }
                        if (levelAttr.Level >= psychicAttrByID.Level)
                        {
                            break;
                        }
                        // Example: BaseExp 50, level 1 with NeedExp 100 and level 2 with NeedExp
                        // 200, current level 3: the result is 50 + 100 + 200 = 350. For a level 1
                        // record the loop breaks at once and BaseExp alone is returned.
                        baseExp += levelAttr.NeedExp;
                    }
                }
            }
            // The clamp keeps negative table values from producing a negative exp total.
            return Mathf.Max(0, baseExp);
        }

        /// <summary>
        /// Walks the NextPsychic chain from dataid, counting the positive stat columns in each
        /// record, and returns the largest count seen. addLevel is cleared, then receives the Level
        /// of each record where the count rises above the previous maximum; the starting record is
        /// not included. A missing start record returns 0 with addLevel empty.
        /// </summary>
        public static int GetFinalAttrCount(int dataid, ref List<int> addLevel)
        {
            // Clearing first means a reused list never carries levels from an earlier call.
            addLevel.Clear();
            int maxAttrCount = 0;
            Tab_PsychicAttr psychicAttrByID = TableManager.GetPsychicAttrByID(dataid, 0);
            if (psychicAttrByID == null)
            {
                return maxAttrCount;
            }
            // The walk is capped at 0x3e8 (1000) records, so a chain that loops back on itself
            // still ends. Otherwise it ends when NextPsychic leads to no record.
            for (int i = 0; i < 0x3e8; i++)
            {
                int attrCount = 0;
                // These are the same twenty columns, in the same order, as in GetPsychicCombat and
                // SetPsychicAttr; only values above zero count.
                if (psychicAttrByID.MaxHP > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.MaxMP > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.Attack > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.Defense > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.Hit > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.Dodge > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.Critical > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.Decritical > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.CritDamageAdd > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.CritDamageDec > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.DizzyAttack > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.CharmAttack > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.LethargyAttack > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.HaltAttack > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.DizzyDef > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.CharmDef > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.LethargyDef > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.HaltDef > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.AllDebuffAtt > 0)
                {
                    attrCount++;
                }
                if (psychicAttrByID.AllDebuffDef > 0)
                {
                    attrCount++;
                }
                // Example: level 1 has 3 positive stats, levels 2 to 4 also have 3, level 5 has 4
                // and level 10 has 5. addLevel becomes [5, 10] and 5 is returned. An equal count
                // never adds a level.
                if (maxAttrCount < attrCount)
                {
                    // The starting record sets the baseline without being listed. If it has no
                    // positive stats, maxAttrCount is still 0 at the first record that has some,
                    // so that record's level is not listed either.
                    if (maxAttrCount != 0)
                    {
                        addLevel.Add(psychicAttrByID.Level);
                    }
                    maxAttrCount = attrCount;
                }
                // This advances along the chain; the loop counter only limits how many records are
                // visited.
                psychicAttrByID = TableManager.GetPsychicAttrByID(psychicAttrByID.NextPsychic, 0);
                if (psychicAttrByID == null)
                {
                    return maxAttrCount;
                }
            }
            return maxAttrCount;
        }

        /// <summary>
        /// Maps an ItemColor value to a quality style string from "q0" to "q5". RED and GOLDEN
        /// share "q5", and any value outside the listed colors falls back to "q0", the same as
        /// WHITE.
        /// </summary>
        public static string GetPsychicColorStr(int color)
        {
            switch ((ItemColor)color)
            {
                case ItemColor.WHITE:
                    return "q0";

                case ItemColor.GREEN:
                    return "q1";

                case ItemColor.BLUE:
                    return "q2";

                case ItemColor.PURPLE:
                    return "q3";

                case ItemColor.ORANGE:
                    return "q4";

                case ItemColor.RED:
                    return "q5";

                case ItemColor.GOLDEN:
                    return "q5";
            }
            return "q0";
        }

        /// <summary>
        /// Finds the data id of the psychic record that shares dataid's ClassID and SubClassID and
        /// has the given level, by scanning the first record of every attribute table entry.
        /// Returns -1 when dataid is unknown or no record has that level, for example level 0 or a
        /// level above the highest.
        /// </summary>
        public static int GetPsychicLevelDataId(int dataid, int level)
        {
            Tab_PsychicAttr psychicAttrByID = TableManager.GetPsychicAttrByID(dataid, 0);
            if (psychicAttrByID == null)
            {
                return -1;
            }
            foreach (KeyValuePair<int, List<Tab_PsychicAttr>> pair in TableManager.GetPsychicAttr())
            {
                if ((pair.Value != null) && (pair.Value.Count >= 1))
                {
                    if ((pair.Value[0].ClassID != psychicAttrByID.ClassID) || (pair.Value[0].SubClassID != psychicAttrByID.SubClassID))
                    {
                        continue;
                    }
                    // The first match in table order wins, so if two records share the class,
                    // subclass and level, the one seen first is returned.
                    if (pair.Value[0].Level == level)
                    {
                        return pair.Value[0].Id;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the localized piece name for class ids 0 to 3, each from its own dictionary
        /// entry with no arguments. Other ids return an empty string.
        /// </summary>
        public static string GetPsychicPieceName(int classid)
        {
            switch (classid)
            {
                case 0:
                    return StrDictionary.GetClientDictionaryString("#{7230}", new object[0]);

                case 1:
                    return StrDictionary.GetClientDictionaryString("#{7235}", new object[0]);

                case 2:
                    return StrDictionary.GetClientDictionaryString("#{7236}", new object[0]);

                case 3:
                    return StrDictionary.GetClientDictionaryString("#{7237}", new object[0]);
            }
            return string.Empty;
        }

        /// <summary>
        /// Treats the slots of all stages as one 0-based sequence and returns the slot class at
        /// position nTotalSlot, or -1 when that position is past the last slot. Unlike
        /// GetPsychicTotalSlotCount, it has no stage id limit and scans every stage.
        /// </summary>
        public static int GetSlotClassByTotalSlot(int nTotalSlot)
        {
            int slotIndex = 0;
            foreach (KeyValuePair<int, List<Tab_PsychicStage>> pair in TableManager.GetPsychicStage())
            {
                // Stage entries with zero or several records are skipped entirely, so their slots
                // do not advance the position.
                if ((pair.Value != null) && (pair.Value.Count == 1))
                {
                    Tab_PsychicStage stage = pair.Value[0];
                    if (stage != null)
                    {
                        for (int i = 0; i < stage.getSlotClassCount(); i++)
                        {
                            // A class of -1 ends this stage's list, and counting moves on to the
                            // next stage.
                            if (stage.GetSlotClassbyIndex(i) == -1)
                            {
                                break;
                            }
                            // Example: stage 1 has slots [0, 1, -1] and stage 2 has [2, 3, 0].
                            // Positions 0 and 1 give classes 0 and 1, position 2 gives class 2,
                            // position 4 gives class 0, and position 5 returns -1. A negative
                            // nTotalSlot never matches and also returns -1.
                            if (slotIndex == nTotalSlot)
                            {
                                return stage.GetSlotClassbyIndex(i);
                            }
                            slotIndex++;
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the id of the stage in which the 0-based slot position nTotalSlot opens. That is
        /// the first stage, in table order, whose cumulative slot count from
        /// GetPsychicTotalSlotCount is greater than nTotalSlot. Returns -1 when all stages together
        /// have too few slots.
        /// </summary>
        public static int GetStageIdByTotalSlot(int nTotalSlot)
        {
            foreach (KeyValuePair<int, List<Tab_PsychicStage>> pair in TableManager.GetPsychicStage())
            {
                if ((pair.Value != null) && (pair.Value.Count > 0))
                {
                    Tab_PsychicStage stage = pair.Value[0];
                    // Example: with cumulative counts of 2 after stage 1 and 5 after stage 2,
                    // nTotalSlot 1 gives stage 1 and nTotalSlot 2 gives stage 2. Each
                    // GetPsychicTotalSlotCount call rescans the stage table, so the cost grows
                    // with the square of the stage count.
                    if ((stage != null) && (GetPsychicTotalSlotCount(stage.Id) > nTotalSlot))
                    {
                        return stage.Id;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns true only for a valid psychic whose record has a next record in its chain. It
        /// does not look at exp or pieces, and it returns false for null, invalid psychics and
        /// unknown data ids.
        /// </summary>
        public static bool IsPsychicCanLevelUp(Psychic psychic)
        {
            if ((psychic == null) || !psychic.IsValid())
            {
                return false;
            }
            Tab_PsychicAttr psychicAttrByID = TableManager.GetPsychicAttrByID(psychic.DataId, 0);
            if (psychicAttrByID == null)
            {
                return false;
            }
            // A NextPsychic of -1 marks the last level of a chain.
            if (psychicAttrByID.NextPsychic == -1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sums NeedExp along the NextPsychic chain from dataid up to, but not including,
        /// newdataid, giving the total needed to go from one record to the other. Returns 0 when
        /// dataid is unknown or equals newdataid.
        /// </summary>
        public static int GetLevelUpNeedPiece(int dataid, int newdataid)
        {
            Tab_PsychicAttr psychicAttr = TableManager.GetPsychicAttrByID(dataid, 0);
            if (psychicAttr == null)
            {
                return 0;
            }
            int result = 0;
            int steps = 0;
            // Each pass checks the id first, then adds the current record's NeedExp and moves to
            // NextPsychic, so the starting record is compared before anything is added.
            while (true)
            {
                // The target's own NeedExp is excluded because the loop stops before adding it.
                if (psychicAttr.Id == newdataid)
                {
                    break;
                }
                // Example: A (NeedExp 10) -> B (NeedExp 20) -> C. From A to C, the loop adds 10,
                // moves to B, adds 20, moves to C and stops with 30.
                result = result + psychicAttr.NeedExp;
                psychicAttr = TableManager.GetPsychicAttrByID(psychicAttr.NextPsychic, 0);
                // If newdataid is not on the chain ahead of dataid, the walk runs to the chain's
                // end and returns the sum of every record it passed, not 0.
                if (psychicAttr == null)
                {
                    break;
                }
                steps++;
                // The walk is capped at 100 summed records, so a looping chain still ends; a
                // target more than 100 steps away gets a partial sum.
                if (steps >= 100)
                {
                    break;
                }
            }
            return result;
        }
    }
}
