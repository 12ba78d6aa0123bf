/*
 * Fills a two-section attribute panel for a viewed role from a _ROLEVIEWINFO plus extra values
 * passed in separately. InitOtherRoleInfo walks every row slot of each section and asks a matching
 * lookup method for that row's label and text. A row is shown only when the lookup reports a
 * result for its index. The PK row's text is prefixed by a colour tag chosen from the PK value. No
 * state is kept between calls, so each call fully redraws both sections.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.Item;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;

public class OtherRoleAttrInfoLogic : MonoBehaviour
{
    /////////////////// Major Tab Btn ////////////////////
    public TabController m_AttrController;

    /////////////////// Combat Attr /////////////////////
    public GameObject[] m_CombatAttrGameObject = new GameObject[OtherRoleAttrInfoLogic.MAXCOMABTATTRNUM];
    public UILabel[] m_CombatAttrValueLable = new UILabel[OtherRoleAttrInfoLogic.MAXCOMABTATTRNUM];
    public UILabel[] m_CombatAttrNameLable = new UILabel[OtherRoleAttrInfoLogic.MAXCOMABTATTRNUM];

    /////////////////// Other Attr  /////////////////////
    public GameObject[] m_OtherAttrGameObj = new GameObject[OtherRoleAttrInfoLogic.MAXOTHERATTRNUM];
    public UILabel[] m_OtherAttrValueLable = new UILabel[OtherRoleAttrInfoLogic.MAXOTHERATTRNUM];
    public UILabel[] m_OtherAttrNameLable = new UILabel[OtherRoleAttrInfoLogic.MAXOTHERATTRNUM];

    /// <summary>
    /// These counts set both the array sizes above and the loop bounds in InitOtherRoleInfo, and
    /// match the highest switch case plus one in each lookup; changing one without the other leaves
    /// rows unused or hidden.
    /// </summary>
    private static int MAXCOMABTATTRNUM = 18;
    private static int MAXOTHERATTRNUM = 10;

    /// <summary>
    /// Redraws both sections in one pass; pkvalue, the two yuanbao values, refinescore and
    /// lovername only feed the second section's lookup.
    /// </summary>
    public void InitOtherRoleInfo(_ROLEVIEWINFO selfRoleViewInfo, int pkvalue, int bindyuanbao, int yuanbao, int refinescore,
        string lovername)
    {
        for (int i = 0; i < MAXCOMABTATTRNUM; i++)
        {
            // Each row is hidden first, so a row whose lookup fails stays hidden instead of
            // keeping text from an earlier call.
            m_CombatAttrGameObject[i].SetActive(false);
            string name = string.Empty;
            string value = string.Empty;
            if (GetCombatAttrNameAndValue(i, selfRoleViewInfo, out name, out value))
            {
                m_CombatAttrNameLable[i].text = name;
                m_CombatAttrValueLable[i].text = value;
                m_CombatAttrGameObject[i].SetActive(true);
            }
        }
        for (int i = 0; i < MAXOTHERATTRNUM; i++)
        {
            m_OtherAttrGameObj[i].SetActive(false);
            string name = string.Empty;
            string value = string.Empty;
            if (GetOtherAttrNameAndValue(i, selfRoleViewInfo, pkvalue, bindyuanbao, yuanbao, refinescore,
                lovername, out name, out value))
            {
                m_OtherAttrNameLable[i].text = name;
                m_OtherAttrValueLable[i].text = value;
                m_OtherAttrGameObj[i].SetActive(true);
            }
        }
    }

    // 获到战斗属性名字和数值
    private bool GetCombatAttrNameAndValue(int nIndex, _ROLEVIEWINFO selfRoleViewInfo,
        out string strName, out string strValue)
    {
        // The switch maps a fixed row index to one attribute; any index outside 0 to 17 falls to
        // default and returns false, which keeps that row hidden.
        bool bGet = true;
        strName = string.Empty;
        strValue = string.Empty;
        switch (nIndex)
        {
            case 0:
                strName = StrDictionary.GetClientDictionaryString("#{346}");
                // Current and maximum values are joined with a slash after ConvertLargeNumToString
                // formats each one.
                strValue = string.Format("{0}/{1}", Utils.ConvertLargeNumToString(selfRoleViewInfo.CurHp),
                    Utils.ConvertLargeNumToString(selfRoleViewInfo.MaxHp));
                break;
            case 1:
                strName = StrDictionary.GetClientDictionaryString("#{347}");
                strValue = string.Format("{0}/{1}", Utils.ConvertLargeNumToString(selfRoleViewInfo.CurMP),
                    Utils.ConvertLargeNumToString(selfRoleViewInfo.MaxMp));
                break;
            case 2:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_ATTACK);
                // Attack is shown as a range of 96% to 104% of the stored value, with each end
                // truncated by the int cast; for example, attack 1000 gives "960-1040" and attack
                // 25 gives "24-26".
                strValue = string.Format("{0}-{1}", (int)(selfRoleViewInfo.attack * 0.96f),
                    (int)(selfRoleViewInfo.attack * 1.04f));
                break;
            case 3:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_DEFENCE);
                strValue = selfRoleViewInfo.defense.ToString();
                break;
            case 4:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_HIT);
                strValue = selfRoleViewInfo.hit.ToString();
                break;
            case 5:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_DODGE);
                strValue = selfRoleViewInfo.dodge.ToString();
                break;
            case 6:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_CRITICAL);
                strValue = selfRoleViewInfo.critical.ToString();
                break;
            case 7:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_DECRITICAL);
                strValue = selfRoleViewInfo.decritical.ToString();
                break;
            case 8:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_CRI_DAMAGE_ADD);
                strValue = selfRoleViewInfo.cridamageadd.ToString();
                break;
            case 9:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_CRI_DAMAGE_DEC);
                strValue = selfRoleViewInfo.cridamagedec.ToString();
                break;
            case 10:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_DIZZY_ATTACK);
                strValue = selfRoleViewInfo.dizzyattack.ToString();
                break;
            case 11:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_CHARM_ATTACK);
                strValue = selfRoleViewInfo.charmattack.ToString();
                break;
            case 12:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_LETHARGY_ATTACK);
                strValue = selfRoleViewInfo.lethargyattack.ToString();
                break;
            case 13:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_HALT_ATTACK);
                strValue = selfRoleViewInfo.haltattcak.ToString();
                break;
            case 14:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_DIZZY_DEF);
                strValue = selfRoleViewInfo.dizzydef.ToString();
                break;
            case 15:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_CHARM_DEF);
                strValue = selfRoleViewInfo.charmdef.ToString();
                break;
            case 16:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_LETHARGY_DEF);
                strValue = selfRoleViewInfo.lethargydef.ToString();
                break;
            case 17:
                strName = GlobeVar.GetCombatAttrNameByType((int)CHAR_COMBAT_ATTR.CHAR_ATTR_HALT_DEF);
                strValue = selfRoleViewInfo.haltdef.ToString();
                break;
            default:
                bGet = false;
                break;
        }
        return bGet;
    }

    // 获得其他属性项属名称和数值
    private bool GetOtherAttrNameAndValue(int nIndex, _ROLEVIEWINFO selfRoleViewInfo, int pkvalue, int bindyuanbao, int yuanbao, 
        int refinescore, string lovername, out string strName, out string strValue)
    {
        // Rows 0 to 9 each return true even when strValue stays empty; only an index outside that
        // range returns false.
        bool bGet = true;
        strName = string.Empty;
        strValue = string.Empty;
        switch (nIndex)
        {
            case 0: // 角色ID
                strName = StrDictionary.GetClientDictionaryString("#{341}");
                // The GUID is split into its upper and lower 32 bits, and each half is printed as
                // eight upper-case hex digits; for example, 0x0000000100000002 becomes
                // "00000001-00000002".
                int high = (int)(selfRoleViewInfo.roleGuid >> 32);
                int low = (int)(selfRoleViewInfo.roleGuid & 0x00000000ffffffff);
                strValue = String.Format("{0}-{1}", high.ToString("X8"), low.ToString("X8"));
                break;
            case 1: // 职业
                strName = StrDictionary.GetClientDictionaryString("#{342}");
                strValue = Games.LogicObj.Obj_Player.GetProfessionNameByID(selfRoleViewInfo.profession);
                break;
            case 2: // 等级
                strName = StrDictionary.GetClientDictionaryString("#{343}");
                int samsaralevel = 0;
                int level = 0;
                // CalcSamsara fills samsaralevel and level through ref from the raw Level. A
                // positive samsaralevel switches the text to dictionary format #{897} with level
                // as its argument, and otherwise the plain level number is shown.
                Utils.CalcSamsara(selfRoleViewInfo.Level, ref samsaralevel, ref level);
                if (samsaralevel > 0)
                {
                    strValue = StrDictionary.GetClientDictionaryString("#{897}", level);
                }
                else
                {
                    strValue = level.ToString();
                }
                break;
            case 3: // 家族
                strName = StrDictionary.GetClientDictionaryString("#{344}");
                // An empty guild name is replaced by the dictionary string #{159}; the family row
                // below uses the same fallback.
                if (selfRoleViewInfo.GuildName == string.Empty)
                {
                    strValue = StrDictionary.GetClientDictionaryString("#{159}");
                }
                else
                {
                    strValue = selfRoleViewInfo.GuildName;
                }
                break;
            case 4: // 门派
                strName = StrDictionary.GetClientDictionaryString("#{345}");
                if (selfRoleViewInfo.FamilyName == string.Empty)
                {
                    strValue = StrDictionary.GetClientDictionaryString("#{159}");
                }
                else
                {
                    strValue = selfRoleViewInfo.FamilyName;
                }
                break;
            case 5: // 经验
                strName = StrDictionary.GetClientDictionaryString("#{348}");
                Tab_LevelUp level_up = TableManager.GetLevelUpByID(selfRoleViewInfo.Level, 0);
                // When no level-up entry exists for this level, strValue stays empty, but the row
                // is still reported and shown with a blank value.
                if( level_up != null )
                {
                    strValue = string.Format("{0}/{1}", Utils.ConvertLargeNumToString(selfRoleViewInfo.curExp), Utils.ConvertLargeNumToString(level_up.ExpNeed));
                }
                break;
            case 6: // PK值
                // The row label depends on GameManager.IsInBigWorld, while the value is the same
                // either way.
                if (GameManager.IsInBigWorld)
                {
                    strName = StrDictionary.GetClientDictionaryString("#{7685}");
                }
                else
                {
                    strName = StrDictionary.GetClientDictionaryString("#{1411}");
                }
                // The colour tag from GetColorByPkVaule is joined directly to the number, so a PK
                // value of 35 gives the tag for the 30 tier followed by "35".
                strValue = GetColorByPkVaule(pkvalue) + pkvalue;
                break;
            case 7: // 杀戮输赢
                strName = StrDictionary.GetClientDictionaryString("#{1412}");
                strValue = selfRoleViewInfo.PkKillNum.ToString();
                break;
            case 8: // 洗炼值
                strName = StrDictionary.GetClientDictionaryString("#{1726}");
                strValue = refinescore.ToString();
                break;
            case 9:
                strName = StrDictionary.GetClientDictionaryString("#{4303}");
                // Both a null and a zero-length lover name fall back to dictionary entry 79.
                if (lovername != null && lovername.Length > 0)
                {
                    strValue = lovername;
                }
                else
                {
                    strValue = StrDictionary.GetDicByID(79);
                }
                break;
            default:
                bGet = false;
                break;
        }
        return bGet;
    }
    
    // 根据PK值获得匹配的颜色
    public string GetColorByPkVaule(int m_nPkValue)
    {
        // The thresholds are checked from highest to lowest, so the first bound the value meets
        // picks the tag; for example, 85 matches the ">= 80" branch and 12 matches ">= 10". The
        // steps are 10 wide from 100 down to 20, then narrow to 15, 10, 8, 4, 2 and 1.
        if ((int)m_nPkValue >= 100)
        {
            return ("[77161B]");
        }
        else if ((int)m_nPkValue >= 90)
        {
            return ("[87181C]");
        }
        else if ((int)m_nPkValue >= 80)
        {
            return ("[971A1D]");
        }
        else if ((int)m_nPkValue >= 70)
        {
            return ("[A71B1D]");
        }
        else if ((int)m_nPkValue >= 60)
        {
            return ("[B71D1C]");
        }
        else if ((int)m_nPkValue >= 50)
        {
            return ("[C71F1C]");
        }
        else if ((int)m_nPkValue >= 40)
        {
            return ("[D7211A]");
        }
        else if ((int)m_nPkValue >= 30)
        {
            return ("[E71F19]");
        }
        else if ((int)m_nPkValue >= 20)
        {
            return ("[E73D28]");
        }
        else if ((int)m_nPkValue >= 15)
        {
            return ("[E75238]");
        }
        else if ((int)m_nPkValue >= 10)
        {
            return ("[E7644A]");
        }
        else if ((int)m_nPkValue >= 8)
        {
            return ("[E7755E]");
        }
        else if ((int)m_nPkValue >= 4)
        {
            return ("[E88573]");
        }
        else if ((int)m_nPkValue >= 2)
        {
            return ("[E89689]");
        }
        else if ((int)m_nPkValue >= 1)
        {
            return ("[E8A5A0]");
        }
        // Zero and every negative value fall through to this final tag.
        return ("[FFFFFF]");
    }
}
