namespace Games.Psychic
{
    using Games.GlobeDefine;
    using Games.LogicObj;
    using Games.Table;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Static helpers for spirit items. They read the PsychicAttr and PsychicStage tables through
    /// TableManager, and only ever use the first row of each table entry.
    /// </summary>
    public class PsychicTool
    {
        /// <summary>
        /// Maps class ids 0 to 3 to icon sprite names. Any other id gives an empty string, so
        /// callers should treat that as "no icon".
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
        /// Sums the combat value of every attribute on this spirit row for the given profession.
        /// Zero and negative values are skipped, so they add nothing. A missing row gives 0.
        /// </summary>
        public static float GetPsychicCombat(int dataid, int profession)
        {
            Tab_PsychicAttr psychicAttrByID = TableManager.GetPsychicAttrByID(dataid, 0);
            if (psychicAttrByID == null)
            {
                return 0f;
            }
            // The type codes passed below must stay in step with the ones used by SetPsychicAttr
            // and GetPsychicStageAttrCombat. Otherwise the power shown and the labels shown will
            // describe different stats.
            float num = 0f;
            if (psychicAttrByID.MaxHP > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0, psychicAttrByID.MaxHP, profession);
            }
            if (psychicAttrByID.MaxMP > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(1, psychicAttrByID.MaxMP, profession);
            }
            if (psychicAttrByID.Attack > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(5, psychicAttrByID.Attack, profession);
            }
            if (psychicAttrByID.Defense > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(6, psychicAttrByID.Defense, profession);
            }
            if (psychicAttrByID.Hit > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(7, psychicAttrByID.Hit, profession);
            }
            if (psychicAttrByID.Dodge > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(8, psychicAttrByID.Dodge, profession);
            }
            if (psychicAttrByID.Critical > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(9, psychicAttrByID.Critical, profession);
            }
            if (psychicAttrByID.Decritical > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(10, psychicAttrByID.Decritical, profession);
            }
            if (psychicAttrByID.CritDamageAdd > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(11, psychicAttrByID.CritDamageAdd, profession);
            }
            if (psychicAttrByID.CritDamageDec > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(12, psychicAttrByID.CritDamageDec, profession);
            }
            if (psychicAttrByID.DizzyAttack > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x11, psychicAttrByID.DizzyAttack, profession);
            }
            if (psychicAttrByID.CharmAttack > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x12, psychicAttrByID.CharmAttack, profession);
            }
            if (psychicAttrByID.LethargyAttack > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x13, psychicAttrByID.LethargyAttack, profession);
            }
            if (psychicAttrByID.HaltAttack > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(20, psychicAttrByID.HaltAttack, profession);
            }
            if (psychicAttrByID.DizzyDef > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x16, psychicAttrByID.DizzyDef, profession);
            }
            if (psychicAttrByID.CharmDef > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x17, psychicAttrByID.CharmDef, profession);
            }
            if (psychicAttrByID.LethargyDef > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x18, psychicAttrByID.LethargyDef, profession);
            }
            if (psychicAttrByID.HaltDef > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x19, psychicAttrByID.HaltDef, profession);
            }
            if (psychicAttrByID.AllDebuffAtt > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x1b, psychicAttrByID.AllDebuffAtt, profession);
            }
            if (psychicAttrByID.AllDebuffDef > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x1c, psychicAttrByID.AllDebuffDef, profession);
            }
            return num;
        }

        /// <summary>
        /// Same summation as GetPsychicCombat, but over a stage attribute row. A missing row gives
        /// 0.
        /// </summary>
        public static float GetPsychicStageAttrCombat(int attrid, int profession)
        {
            Tab_PsychicStageAttr psychicStageAttrByID = TableManager.GetPsychicStageAttrByID(attrid, 0);
            if (psychicStageAttrByID == null)
            {
                return 0f;
            }
            float num = 0f;
            if (psychicStageAttrByID.MaxHP > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0, psychicStageAttrByID.MaxHP, profession);
            }
            if (psychicStageAttrByID.MaxMP > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(1, psychicStageAttrByID.MaxMP, profession);
            }
            if (psychicStageAttrByID.Attack > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(5, psychicStageAttrByID.Attack, profession);
            }
            if (psychicStageAttrByID.Defense > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(6, psychicStageAttrByID.Defense, profession);
            }
            if (psychicStageAttrByID.Hit > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(7, psychicStageAttrByID.Hit, profession);
            }
            if (psychicStageAttrByID.Dodge > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(8, psychicStageAttrByID.Dodge, profession);
            }
            if (psychicStageAttrByID.Critical > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(9, psychicStageAttrByID.Critical, profession);
            }
            if (psychicStageAttrByID.Decritical > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(10, psychicStageAttrByID.Decritical, profession);
            }
            if (psychicStageAttrByID.CritDamageAdd > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(11, psychicStageAttrByID.CritDamageAdd, profession);
            }
            if (psychicStageAttrByID.CritDamageDec > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(12, psychicStageAttrByID.CritDamageDec, profession);
            }
            if (psychicStageAttrByID.DizzyAttack > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x11, psychicStageAttrByID.DizzyAttack, profession);
            }
            if (psychicStageAttrByID.CharmAttack > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x12, psychicStageAttrByID.CharmAttack, profession);
            }
            if (psychicStageAttrByID.LethargyAttack > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x13, psychicStageAttrByID.LethargyAttack, profession);
            }
            if (psychicStageAttrByID.HaltAttack > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(20, psychicStageAttrByID.HaltAttack, profession);
            }
            if (psychicStageAttrByID.DizzyDef > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x16, psychicStageAttrByID.DizzyDef, profession);
            }
            if (psychicStageAttrByID.CharmDef > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x17, psychicStageAttrByID.CharmDef, profession);
            }
            if (psychicStageAttrByID.LethargyDef > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x18, psychicStageAttrByID.LethargyDef, profession);
            }
            if (psychicStageAttrByID.HaltDef > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x19, psychicStageAttrByID.HaltDef, profession);
            }
            if (psychicStageAttrByID.AllDebuffAtt > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x1b, psychicStageAttrByID.AllDebuffAtt, profession);
            }
            if (psychicStageAttrByID.AllDebuffDef > 0)
            {
                num += Obj_Char.CalculateCombatValueByAttrType(0x1c, psychicStageAttrByID.AllDebuffDef, profession);
            }
            return num;
        }

        /// <summary>
        /// Counts the slots of every stage whose id is at or below nStageId. Example: stage 1 has 2
        /// slots and stage 2 has 3 slots, so nStageId 2 gives 5.
        /// </summary>
        public static int GetPsychicTotalSlotCount(int nStageId)
        {
            int num = 0;
            foreach (KeyValuePair<int, List<Tab_PsychicStage>> pair in TableManager.GetPsychicStage())
            {
                if ((pair.Value != null) && (pair.Value.Count > 0))
                {
                    // The early break assumes the stage table enumerates in ascending id order.
                    // Stages after a higher id are never counted.
                    if (pair.Value[0].Id > nStageId)
                    {
                        break;
                    }
                    for (int i = 0; i < pair.Value[0].getSlotClassCount(); i++)
                    {
                        // A negative slot class ends that stage's slot list. Any entries after it
                        // are ignored.
                        if (pair.Value[0].GetSlotClassbyIndex(i) < 0)
                        {
                            break;
                        }
                        num++;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Fills the attribute rows for one spirit level. First come the stats it already has, one
        /// row per positive stat in the fixed order below. Then, if showUnlock is set, one row per
        /// later level that unlocks a new stat.
        /// </summary>
        public static void SetPsychicAttr(List<GameObject> attrObject, List<UILabel> attrLabel, int dataid, bool showUnlock)
        {
            Tab_PsychicAttr psychicAttrByID = TableManager.GetPsychicAttrByID(dataid, 0);
            // An unknown dataid leaves every row exactly as it was. Nothing is hidden in that
            // case.
            if (psychicAttrByID != null)
            {
                // All rows are hidden first, so rows left over from a previously shown spirit with
                // more stats do not stay visible.
                for (int k = 0; k < attrObject.Count; k++)
                {
                    attrObject[k].SetActive(false);
                }
                List<int> addLevel = new List<int>();
                // Fills addLevel with the levels at which the attribute count grows. The unlock
                // rows below are driven by that list.
                int finalAttrCount = GetFinalAttrCount(dataid, ref addLevel);
                int num3 = 0;
                if (psychicAttrByID.MaxHP > 0)
                {
                    // Each of these guards stops filling once either list runs out of rows. Any
                    // stats after that point are silently dropped.
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string combatAttrNameByType = GlobeVar.GetCombatAttrNameByType(0);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { combatAttrNameByType, psychicAttrByID.MaxHP });
                    num3++;
                }
                if (psychicAttrByID.MaxMP > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str2 = GlobeVar.GetCombatAttrNameByType(1);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str2, psychicAttrByID.MaxMP });
                    num3++;
                }
                if (psychicAttrByID.Attack > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str3 = GlobeVar.GetCombatAttrNameByType(5);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str3, psychicAttrByID.Attack });
                    num3++;
                }
                if (psychicAttrByID.Defense > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str4 = GlobeVar.GetCombatAttrNameByType(6);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str4, psychicAttrByID.Defense });
                    num3++;
                }
                if (psychicAttrByID.Hit > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str5 = GlobeVar.GetCombatAttrNameByType(7);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str5, psychicAttrByID.Hit });
                    num3++;
                }
                if (psychicAttrByID.Dodge > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str6 = GlobeVar.GetCombatAttrNameByType(8);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str6, psychicAttrByID.Dodge });
                    num3++;
                }
                if (psychicAttrByID.Critical > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str7 = GlobeVar.GetCombatAttrNameByType(9);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str7, psychicAttrByID.Critical });
                    num3++;
                }
                if (psychicAttrByID.Decritical > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str8 = GlobeVar.GetCombatAttrNameByType(10);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str8, psychicAttrByID.Decritical });
                    num3++;
                }
                if (psychicAttrByID.CritDamageAdd > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str9 = GlobeVar.GetCombatAttrNameByType(11);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str9, psychicAttrByID.CritDamageAdd });
                    num3++;
                }
                if (psychicAttrByID.CritDamageDec > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str10 = GlobeVar.GetCombatAttrNameByType(12);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str10, psychicAttrByID.CritDamageDec });
                    num3++;
                }
                if (psychicAttrByID.DizzyAttack > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str11 = GlobeVar.GetCombatAttrNameByType(0x11);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str11, psychicAttrByID.DizzyAttack });
                    num3++;
                }
                if (psychicAttrByID.CharmAttack > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str12 = GlobeVar.GetCombatAttrNameByType(0x12);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str12, psychicAttrByID.CharmAttack });
                    num3++;
                }
                if (psychicAttrByID.LethargyAttack > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str13 = GlobeVar.GetCombatAttrNameByType(0x13);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str13, psychicAttrByID.LethargyAttack });
                    num3++;
                }
                if (psychicAttrByID.HaltAttack > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str14 = GlobeVar.GetCombatAttrNameByType(20);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str14, psychicAttrByID.HaltAttack });
                    num3++;
                }
                if (psychicAttrByID.DizzyDef > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str15 = GlobeVar.GetCombatAttrNameByType(0x16);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str15, psychicAttrByID.DizzyDef });
                    num3++;
                }
                if (psychicAttrByID.CharmDef > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str16 = GlobeVar.GetCombatAttrNameByType(0x17);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str16, psychicAttrByID.CharmDef });
                    num3++;
                }
                if (psychicAttrByID.LethargyDef > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str17 = GlobeVar.GetCombatAttrNameByType(0x18);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str17, psychicAttrByID.LethargyDef });
                    num3++;
                }
                if (psychicAttrByID.HaltDef > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str18 = GlobeVar.GetCombatAttrNameByType(0x19);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str18, psychicAttrByID.HaltDef });
                    num3++;
                }
                if (psychicAttrByID.AllDebuffAtt > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str19 = GlobeVar.GetCombatAttrNameByType(0x1b);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str19, psychicAttrByID.AllDebuffAtt });
                    num3++;
                }
                if (psychicAttrByID.AllDebuffDef > 0)
                {
                    if (num3 >= attrObject.Count)
                    {
                        return;
                    }
                    if (num3 >= attrLabel.Count)
                    {
                        return;
                    }
                    string str20 = GlobeVar.GetCombatAttrNameByType(0x1c);
                    attrObject[num3].SetActive(true);
                    attrLabel[num3].text = StrDictionary.GetClientDictionaryString("#{7970}", new object[] { str20, psychicAttrByID.AllDebuffDef });
                    num3++;
                }
                // Unlock rows continue directly after the last stat row, at index num3 + i.
                if (!showUnlock)
                {
                    return;
                }
                for (int i = 0; i < addLevel.Count; i++)
                {
                    // The unlock preview stops at the first row that has no UI object or no label.
                    if ((num3 + i) >= attrObject.Count)
                    {
                        return;
                    }
                    if ((num3 + i) >= attrLabel.Count)
                    {
                        return;
                    }
                    // Compares the row for the unlock level with the row one level below it. A
                    // lookup that fails yields -1, the table returns null for it, and that unlock
                    // row is skipped.
                    int idx = addLevel[i];
                    int psychicLevelDataId = GetPsychicLevelDataId(dataid, idx);
                    int num6 = GetPsychicLevelDataId(dataid, idx - 1);
                    Tab_PsychicAttr attr2 = TableManager.GetPsychicAttrByID(psychicLevelDataId, 0);
                    if (attr2 != null)
                    {
                        Tab_PsychicAttr attr3 = TableManager.GetPsychicAttrByID(num6, 0);
                        if (attr3 != null)
                        {
                            // The row is shown before any stat has been matched. If no stat is
                            // newly positive at this level, the row becomes visible with whatever
                            // text it already had.
                            attrObject[num3 + i].SetActive(true);
                            string str21;
                            // Only the first stat that is zero at the lower level and positive at
                            // the unlock level is reported, checked in the same order as above. A
                            // level that adds two stats shows only one of them.
                            if (((attr3.MaxHP <= 0) && (attr2.MaxHP > 0)) && ((attr3.MaxHP <= 0) && (attr2.MaxHP > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(0), attr2.MaxHP }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.MaxMP <= 0) && (attr2.MaxMP > 0)) && ((attr3.MaxMP <= 0) && (attr2.MaxMP > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(1), attr2.MaxMP }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.Attack <= 0) && (attr2.Attack > 0)) && ((attr3.Attack <= 0) && (attr2.Attack > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(5), attr2.Attack }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.Defense <= 0) && (attr2.Defense > 0)) && ((attr3.Defense <= 0) && (attr2.Defense > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(6), attr2.Defense }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.Hit <= 0) && (attr2.Hit > 0)) && ((attr3.Hit <= 0) && (attr2.Hit > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(7), attr2.Hit }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.Dodge <= 0) && (attr2.Dodge > 0)) && ((attr3.Dodge <= 0) && (attr2.Dodge > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(8), attr2.Dodge }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.Critical <= 0) && (attr2.Critical > 0)) && ((attr3.Critical <= 0) && (attr2.Critical > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(9), attr2.Critical }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.Decritical <= 0) && (attr2.Decritical > 0)) && ((attr3.Decritical <= 0) && (attr2.Decritical > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(10), attr2.Decritical }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.CritDamageAdd <= 0) && (attr2.CritDamageAdd > 0)) && ((attr3.CritDamageAdd <= 0) && (attr2.CritDamageAdd > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(11), attr2.CritDamageAdd }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.CritDamageDec <= 0) && (attr2.CritDamageDec > 0)) && ((attr3.CritDamageDec <= 0) && (attr2.CritDamageDec > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(12), attr2.CritDamageDec }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.DizzyAttack <= 0) && (attr2.DizzyAttack > 0)) && ((attr3.DizzyAttack <= 0) && (attr2.DizzyAttack > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(0x11), attr2.DizzyAttack }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.CharmAttack <= 0) && (attr2.CharmAttack > 0)) && ((attr3.CharmAttack <= 0) && (attr2.CharmAttack > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(0x12), attr2.CharmAttack }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.LethargyAttack <= 0) && (attr2.LethargyAttack > 0)) && ((attr3.LethargyAttack <= 0) && (attr2.LethargyAttack > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(0x13), attr2.LethargyAttack }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.HaltAttack <= 0) && (attr2.HaltAttack > 0)) && ((attr3.HaltAttack <= 0) && (attr2.HaltAttack > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(20), attr2.HaltAttack }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.DizzyDef <= 0) && (attr2.DizzyDef > 0)) && ((attr3.DizzyDef <= 0) && (attr2.DizzyDef > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(0x16), attr2.DizzyDef }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.CharmDef <= 0) && (attr2.CharmDef > 0)) && ((attr3.CharmDef <= 0) && (attr2.CharmDef > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(0x17), attr2.CharmDef }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.LethargyDef <= 0) && (attr2.LethargyDef > 0)) && ((attr3.LethargyDef <= 0) && (attr2.LethargyDef > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(0x18), attr2.LethargyDef }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.HaltDef <= 0) && (attr2.HaltDef > 0)) && ((attr3.HaltDef <= 0) && (attr2.HaltDef > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(0x19), attr2.HaltDef }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.AllDebuffAtt <= 0) && (attr2.AllDebuffAtt > 0)) && ((attr3.AllDebuffAtt <= 0) && (attr2.AllDebuffAtt > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(0x1b), attr2.AllDebuffAtt }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                            else if (((attr3.AllDebuffDef <= 0) && (attr2.AllDebuffDef > 0)) && ((attr3.AllDebuffDef <= 0) && (attr2.AllDebuffDef > 0)))
                            {
                                str21 = StrDictionary.GetClientDictionaryString("#{7971}", new object[] { GlobeVar.GetCombatAttrNameByType(0x1c), attr2.AllDebuffDef }) + StrDictionary.GetClientDictionaryString("#{7344}", new object[] { addLevel[i] });
                                attrLabel[num3 + i].text = str21;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Total experience a spirit holds: everything spent to reach its current level plus the
        /// experience earned inside that level. Invalid or unknown spirits give 0.
        /// </summary>
        public static int CalculatePsychicExp(Psychic psychic)
        {
            if ((psychic == null) || !psychic.IsValid())
            {
                return 0;
            }
            Tab_PsychicAttr psychicAttrByID = TableManager.GetPsychicAttrByID(psychic.DataId, 0);
            if (psychicAttrByID == null)
            {
                return 0;
            }
            // The result is clamped so a negative stored Exp can never make the total drop below
            // 0.
            int num = CalculatePsychicExp(psychic.DataId) + psychic.Exp;
            return Mathf.Max(0, num);
        }

        /// <summary>
        /// Experience needed to reach this row's level from the start: BaseExp plus NeedExp for
        /// every lower level of the same class and subclass. Example: BaseExp 10 at level 3, where
        /// level 1 needs 100 and level 2 needs 200, gives 310.
        /// </summary>
        public static int CalculatePsychicExp(int dataid)
        {
            Tab_PsychicAttr psychicAttrByID = TableManager.GetPsychicAttrByID(dataid, 0);
            if (psychicAttrByID == null)
            {
                return 0;
            }
            int baseExp = psychicAttrByID.BaseExp;
            foreach (KeyValuePair<int, List<Tab_PsychicAttr>> pair in TableManager.GetPsychicAttr())
            {
                if ((pair.Value != null) && (pair.Value.Count > 0))
                {
                    Tab_PsychicAttr local2 = pair.Value[0];
                    if (local2 != null)
                    {
                        // Only rows of the same class and subclass count. Rows from other spirit
                        // lines are passed over, not treated as the end.
                        if ((local2.ClassID != psychicAttrByID.ClassID) || (local2.SubClassID != psychicAttrByID.SubClassID))
                        {
                            continue;
                        }
                        // Stops at the first matching row that is not below the current level.
                        // This assumes the table enumerates each line in ascending level order; a
                        // higher level seen early would cut the sum short.
                        if (local2.Level >= psychicAttrByID.Level)
                        {
                            break;
                        }
                        baseExp += local2.NeedExp;
                    }
                }
            }
            return Mathf.Max(0, baseExp);
        }

        /// <summary>
        /// Follows the NextPsychic chain from dataid and returns the highest number of positive
        /// stats found at any level. addLevel is cleared first, then receives each level where that
        /// number rises, not counting the starting level. Example: counts 2, 2, 3, 3, 4 across
        /// levels 1 to 5 give 4, and addLevel becomes [3, 5].
        /// </summary>
        public static int GetFinalAttrCount(int dataid, ref List<int> addLevel)
        {
            addLevel.Clear();
            int num = 0;
            Tab_PsychicAttr psychicAttrByID = TableManager.GetPsychicAttrByID(dataid, 0);
            if (psychicAttrByID == null)
            {
                return num;
            }
            // The 1000-step cap ends the walk even if NextPsychic links ever form a loop.
            for (int i = 0; i < 0x3e8; i++)
            {
                // This count must check the same stats as SetPsychicAttr. Otherwise the unlock
                // levels will not line up with the labels.
                int num3 = 0;
                if (psychicAttrByID.MaxHP > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.MaxMP > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.Attack > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.Defense > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.Hit > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.Dodge > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.Critical > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.Decritical > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.CritDamageAdd > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.CritDamageDec > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.DizzyAttack > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.CharmAttack > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.LethargyAttack > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.HaltAttack > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.DizzyDef > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.CharmDef > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.LethargyDef > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.HaltDef > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.AllDebuffAtt > 0)
                {
                    num3++;
                }
                if (psychicAttrByID.AllDebuffDef > 0)
                {
                    num3++;
                }
                if (num < num3)
                {
                    // The first level sets the baseline count. It is not an unlock, so it is never
                    // added to addLevel.
                    if (num != 0)
                    {
                        addLevel.Add(psychicAttrByID.Level);
                    }
                    num = num3;
                }
                // A NextPsychic of -1, or any id missing from the table, ends the chain and
                // returns the count reached so far.
                psychicAttrByID = TableManager.GetPsychicAttrByID(psychicAttrByID.NextPsychic, 0);
                if (psychicAttrByID == null)
                {
                    return num;
                }
            }
            return num;
        }

        /// <summary>
        /// Maps an item colour to a quality sprite suffix. RED and GOLDEN share "q5", and unknown
        /// values fall back to "q0".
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
        /// Finds the row id for the given level within the same class and subclass as dataid.
        /// Returns -1 if dataid is unknown or no row has that level. If several rows match, the
        /// first one enumerated wins.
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
                    if (pair.Value[0].Level == level)
                    {
                        return pair.Value[0].Id;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the localized piece name for class ids 0 to 3. Any other id gives an empty
        /// string.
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
        /// Converts a zero-based slot index, counted across all stages in table order, into that
        /// slot's class. Example: if stage 1 has 2 slots, index 2 is the first slot of stage 2. An
        /// out-of-range index gives -1.
        /// </summary>
        public static int GetSlotClassByTotalSlot(int nTotalSlot)
        {
            int num = 0;
            foreach (KeyValuePair<int, List<Tab_PsychicStage>> pair in TableManager.GetPsychicStage())
            {
                // Only entries holding exactly one row are walked here, while
                // GetPsychicTotalSlotCount accepts any non-empty entry. The two can disagree on
                // the slot count if an entry has more rows.
                if ((pair.Value != null) && (pair.Value.Count == 1))
                {
                    Tab_PsychicStage local2 = pair.Value[0];
                    if (local2 != null)
                    {
                        for (int i = 0; i < local2.getSlotClassCount(); i++)
                        {
                            // Only exactly -1 ends a stage's slot list here, where
                            // GetPsychicTotalSlotCount stops at any negative value.
                            if (local2.GetSlotClassbyIndex(i) == -1)
                            {
                                break;
                            }
                            if (num == nTotalSlot)
                            {
                                return local2.GetSlotClassbyIndex(i);
                            }
                            num++;
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the first stage whose running slot total exceeds the zero-based index, which is
        /// the stage owning that slot. Example: totals 2 then 5 put index 2 in stage 2. An index
        /// beyond every stage gives -1.
        /// </summary>
        public static int GetStageIdByTotalSlot(int nTotalSlot)
        {
            foreach (KeyValuePair<int, List<Tab_PsychicStage>> pair in TableManager.GetPsychicStage())
            {
                if ((pair.Value != null) && (pair.Value.Count > 0))
                {
                    Tab_PsychicStage stage = pair.Value[0];
                    // The running total is recomputed from the first stage on every iteration, so
                    // the cost grows with the square of the stage count.
                    if ((stage != null) && (GetPsychicTotalSlotCount(stage.Id) > nTotalSlot))
                    {
                        return stage.Id;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// A spirit can level up only if it is valid, its row exists, and the row names a next
        /// level. A NextPsychic of -1 marks the top level.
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
            if (psychicAttrByID.NextPsychic == -1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sums NeedExp along the NextPsychic chain from dataid up to, but not including,
        /// newdataid. Example: A needs 50 and B needs 80, so going from A to C costs 130. The same
        /// id gives 0, and an unknown dataid gives 0.
        /// </summary>
        public static int GetLevelUpNeedPiece(int dataid, int newdataid)
        {
            Tab_PsychicAttr psychicAttr = TableManager.GetPsychicAttrByID(dataid, 0);
            if (psychicAttr == null)
            {
                return 0;
            }
            int result = 0;
            int num2 = 0;
            while (true)
            {
                if (psychicAttr.Id == newdataid)
                {
                    break;
                }
                // The current level's cost is added before moving on, because NeedExp is the cost
                // of leaving that level.
                result = result + psychicAttr.NeedExp;
                psychicAttr = TableManager.GetPsychicAttrByID(psychicAttr.NextPsychic, 0);
                // If newdataid never appears on the chain, the result is the cost to the end of
                // the chain rather than an error.
                if (psychicAttr == null)
                {
                    break;
                }
                num2++;
                // The walk is capped at 100 steps, so a looping chain or a far target returns a
                // partial sum.
                if (num2 >= 100)
                {
                    break;
                }
            }
            return result;
        }
    }
}
