/*
 * Fills a character-info panel with two lists of attribute rows, combat and other, from a
 * self-role-view reply packet. OnEnable sends the request through AskRoleInfo and hides the
 * description panel and the attribute tip. UpdateRoleInfo walks every row slot and asks
 * GetCombatAttrNameAndValue or GetOtherAttrNameAndValue for a name and value by index, showing
 * only the slots they accept. Between replies, UpdateHpInfo and UpdateMpInfo rewrite combat rows 0
 * and 1 from the live main player. The button handlers share one description panel and one tip
 * object, and ShowAtrrTips maps a combat name label back to its index to pick a tip text from
 * GetAttrTipStr.
 */
using System;
using UnityEngine;
using Games.Table;

////////////////////////////////////////////////////////////////////////
//RoleInfoLogic
////////////////////////////////////////////////////////////////////////

public class RoleInfoLogic : UIControllerBase<RoleInfoLogic>
{
    /// <summary>
    /// Row counts for the combat and other lists. Each loop in UpdateRoleInfo runs exactly this
    /// many slots, so every object and label array below must hold at least that many assigned
    /// entries, or the loop throws.
    /// </summary>
    static int MAXCOMABTATTRNUM = 18;
    static int MAXOTHERATTRNUM = 19;
    public TabController m_AttrController = null;
    public GameObject[] m_CombatAttrGameObject = new GameObject[MAXCOMABTATTRNUM];
    public UILabel[] m_CombatAttrValueLable = new UILabel[MAXCOMABTATTRNUM];
    public UILabel[] m_CombatAttrNameLable = new UILabel[MAXCOMABTATTRNUM];

    public GameObject[] m_OtherAttrGameObj = new GameObject[MAXOTHERATTRNUM];
    public UILabel[] m_OtherAttrValueLable = new UILabel[MAXOTHERATTRNUM];
    public UILabel[] m_OtherAttrNameLable = new UILabel[MAXOTHERATTRNUM];

    /// <summary>
    /// One description panel shared by the server-level and energy buttons. Each open overwrites
    /// the title and info labels, and m_ServerLevelFactor is shown only with the server-level text.
    /// </summary>
    public GameObject m_DescGameObj;
    public UILabel m_DescTitleLable;
    public UILabel m_DescInfoLable;
    public UILabel m_ServerLevelFactor;

    /// <summary>
    /// A single floating tip reused for every combat attribute: ShowAtrrTips moves it and sets its
    /// text, and HideAttrTips hides it.
    /// </summary>
    public UILabel m_attrTipsLabel = null;
    public GameObject m_attrTipsGameObj = null;

    void Awake()
    {
        SetInstance(this);
        // Registers the tab callback for this instance; switching tabs then closes the description
        // panel.
        m_AttrController.delTabChanged = OnAttrTabChange;
    }

    void OnEnable()
    {
        // Shows the equipment view alongside this panel when that controller already exists; a
        // null instance is skipped, not created.
        if (null != UIControllerBase<RoleShowEquipLogic>.Instance())
        {
            UIControllerBase<RoleShowEquipLogic>.Instance().gameObject.SetActive(true);
        }
        // The request goes out on every enable. OnEnable clears nothing, so until UpdateRoleInfo
        // runs the rows keep whatever they last showed.
        AskRoleInfo();
        m_DescGameObj.SetActive(false);
        m_attrTipsGameObj.SetActive(false);
    }

    void OnAttrTabChange(TabButton tab)
    {
        m_DescGameObj.SetActive(false);
    }

    public void AskRoleInfo()
    {
        CG_ASK_SELFROLEVIEWINFO_PAK packet = new CG_ASK_SELFROLEVIEWINFO_PAK();
        packet.SendPacket();
    }

    public void UpdateHpInfo()
    {
        if (null != ObjManager.MainPlayer)
        {
            // Row 0 is the slot that GetCombatAttrNameAndValue case 0 fills from the packet. This
            // writes only the value, from the main player's live HP and MaxHP, so the name text
            // stays from the last UpdateRoleInfo. Nothing happens while there is no main player.
            m_CombatAttrValueLable[0].text = string.Format("{0}/{1}",
           Utils.ConvertLargeNumToString(ObjManager.MainPlayer.HP),
            Utils.ConvertLargeNumToString(ObjManager.MainPlayer.MaxHP));
        }
    }

    public void UpdateMpInfo()
    {
        if (null != ObjManager.MainPlayer)
        {
            // Same as UpdateHpInfo, but for row 1, the MP slot, using the main player's MP and
            // MaxMP.
            m_CombatAttrValueLable[1].text = string.Format("{0}/{1}",
             Utils.ConvertLargeNumToString(ObjManager.MainPlayer.MP),
            Utils.ConvertLargeNumToString(ObjManager.MainPlayer.MaxMP));
        }
    }

    public void UpdateRoleInfo(ProtobufPacket.GC_RET_SELFROLEVIEWINFO retPak)
    {
        //1、战斗属性
        for (int i = 0; i < MAXCOMABTATTRNUM; ++i)
        {
            // Each slot is hidden first and shown again only when the getter accepts the index, so
            // an index without a case stays hidden instead of showing stale text.
            m_CombatAttrGameObject[i].SetActive(false);

            string strName = string.Empty;
            string strValue = string.Empty;
            if (GetCombatAttrNameAndValue(i, retPak, out strName, out strValue))
            {
                m_CombatAttrNameLable[i].text = strName;
                m_CombatAttrValueLable[i].text = strValue;

                m_CombatAttrGameObject[i].SetActive(true);
            }
        }
        //2、其他属性
        for (int i = 0; i < MAXOTHERATTRNUM; ++i)
        {
            // Other-attribute slots follow the same hide-then-show rule. Index 7 has no case in
            // GetOtherAttrNameAndValue, so that slot stays hidden.
            m_OtherAttrGameObj[i].SetActive(false);

            string strName = string.Empty;
            string strValue = string.Empty;
            if (GetOtherAttrNameAndValue(i, retPak, out strName, out strValue))
            {
                m_OtherAttrNameLable[i].text = strName;
                m_OtherAttrValueLable[i].text = strValue;

                m_OtherAttrGameObj[i].SetActive(true);
            }
        }

        // Any reduction other than exactly 1 shows the key 1285 string with the lost share as a
        // percentage. For a reduction of 0.85: (1 - 0.85) * 10000 rounds to 1500, and 1500 / 100 =
        // 15, shown as 15.00% with the usual two-digit F format.
        if (retPak.selfRoleViewInfo.ServerLevelReduction != 1f)
        {
            float fServerLevleFactor = Mathf.RoundToInt((1 - retPak.selfRoleViewInfo.ServerLevelReduction) * 10000) / 100f;
            string strValue = string.Format("{0:F}%", fServerLevleFactor);
            m_ServerLevelFactor.text = StrDictionary.GetClientDictionaryString("#{1285}", strValue);
        }
        else
        {
            // The bonus path scales the same way. A bonus of 0.123 becomes 1230 after rounding,
            // then 12.3, formatted as 12.30%. Rounding at the 10000 scale before dividing by 100
            // keeps two decimals and drops float noise.
            float fServerLevleFactor = Mathf.RoundToInt(retPak.selfRoleViewInfo.ServerLevelBonus * 10000) / 100f;
            string strValue = string.Format("{0:F}%", fServerLevleFactor);
            m_ServerLevelFactor.text = StrDictionary.GetClientDictionaryString("#{1284}", strValue);
        }
    }

    /// <summary>
    /// Maps a combat row index to its display name and value text. It returns false for any index
    /// outside 0 to 17, and UpdateRoleInfo uses that to hide the slot. Both outputs start empty, so
    /// a rejected index leaves no text.
    /// </summary>
    bool GetCombatAttrNameAndValue(int nIndex, ProtobufPacket.GC_RET_SELFROLEVIEWINFO retPak, out string strName, out string strValue)
    {
        bool bRet = true;

        strName = string.Empty;
        strValue = string.Empty;

        switch (nIndex)
        {
            case 0:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{346}");
                    // The HP and MP rows show current/max, with Utils.ConvertLargeNumToString
                    // applied to each side. UpdateHpInfo and UpdateMpInfo later write the same
                    // format into these slots.
                    strValue = string.Format("{0}/{1}", Utils.ConvertLargeNumToString(retPak.selfRoleViewInfo.CurHp), Utils.ConvertLargeNumToString(retPak.selfRoleViewInfo.MaxHp));
                }
                break;
            case 1:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{347}");
                    strValue = string.Format("{0}/{1}", Utils.ConvertLargeNumToString(retPak.selfRoleViewInfo.CurMP), Utils.ConvertLargeNumToString(retPak.selfRoleViewInfo.MaxMp));
                }
                break;       
            case 2:
                {
                    // Names from row 2 on come from GlobeVar.GetCombatAttrNameByType with a type
                    // number that differs from the row index. Reordering rows means moving the
                    // type number and the packet field together.
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(5);
                    // Attack is shown as a range from 96% to 104% of the packet value, with each
                    // end truncated by the int cast. An attack of 1234 gives 1184.64 and 1283.36,
                    // shown as 1184-1283.
                    strValue = string.Format("{0}-{1}", (int)(retPak.selfRoleViewInfo.attack * 0.96f), (int)(retPak.selfRoleViewInfo.attack * 1.04f));
                }
                break;
            case 3:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(6);
                    strValue = retPak.selfRoleViewInfo.defense.ToString();
                }
                break;
            case 4:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(7);
                    strValue = retPak.selfRoleViewInfo.hit.ToString();
                }
                break;
            case 5:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(8);
                    strValue = retPak.selfRoleViewInfo.dodge.ToString();
                }
                break;
            case 6:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(9);
                    strValue = retPak.selfRoleViewInfo.critical.ToString();
                }
                break;
            case 7:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(10);
                    strValue = retPak.selfRoleViewInfo.decritical.ToString();
                }
                break;
            case 8:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(11);
                    strValue = retPak.selfRoleViewInfo.cridamageadd.ToString();
                }
                break;
            case 9:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(12);
                    strValue = retPak.selfRoleViewInfo.cridamagedec.ToString();
                }
                break;
            case 10:
                {
                    // The type numbers jump here from 12 to 17, and later from 20 to 22. Row
                    // indices stay contiguous while the name types do not.
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(17);
                    strValue = retPak.selfRoleViewInfo.dizzyattack.ToString();
                }
                break;
            case 11:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(18);
                    strValue = retPak.selfRoleViewInfo.charmattack.ToString();
                }
                break;
            case 12:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(19);
                    strValue = retPak.selfRoleViewInfo.lethargyattack.ToString();
                }
                break;
            case 13:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(20);
                    strValue = retPak.selfRoleViewInfo.haltattcak.ToString();
                }
                break;
            case 14:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(22);
                    strValue = retPak.selfRoleViewInfo.dizzydef.ToString();
                }
                break;
            case 15:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(23);
                    strValue = retPak.selfRoleViewInfo.charmdef.ToString();
                }
                break;
            case 16:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(24);
                    strValue = retPak.selfRoleViewInfo.lethargydef.ToString();
                }
                break;
            case 17:
                {
                    strName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(25);
                    strValue = retPak.selfRoleViewInfo.haltdef.ToString();
                }
                break;
            default:
                bRet = false;
                break;
        }
        return bRet;
    }

    /// <summary>
    /// Maps an other-attribute row index to a name and value. Cases exist for 0 to 6 and 8 to 18;
    /// any other index returns false. Several rows read GameManager.PlayerDataPool, the main player
    /// or MasterData instead of the packet, so they show what those hold when UpdateRoleInfo runs.
    /// </summary>
    bool GetOtherAttrNameAndValue(int nIndex, ProtobufPacket.GC_RET_SELFROLEVIEWINFO retPak, out string strName, out string strValue)
    {
        bool bRet = true;
        strName = string.Empty;
        strValue = string.Empty;

        switch (nIndex)
        {
            case 0:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{341}");
                    // Splits the 64-bit guid into high and low 32-bit halves, each printed as
                    // eight upper-case hex digits. For example, 0x0000000100000002 becomes
                    // 00000001-00000002. OnGuidCopyBtnClick copies this exact text from slot 0.
                    UInt32 nGuidHigh = (UInt32)(retPak.selfRoleViewInfo.roleGuid >> 32);
                    UInt32 nGuidLow = (UInt32)(retPak.selfRoleViewInfo.roleGuid & 0xffffffff);
                    strValue = string.Format("{0}-{1}", nGuidHigh.ToString("X8"), nGuidLow.ToString("X8"));
                }
                break;
            case 1:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{342}");
                    strValue = Games.LogicObj.Obj_Player.GetProfessionNameByID(retPak.selfRoleViewInfo.profession);
                }
                break;
            case 2:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{343}");
                    int nSam = 0;
                    int nRealLevel = 0;
                    // CalcSamsara splits the raw level into a count and a real level. A nonzero
                    // count selects the key 897 string formatted with the real level; otherwise
                    // the plain real level number is shown.
                    Utils.CalcSamsara(retPak.selfRoleViewInfo.Level, ref nSam, ref nRealLevel);
                    if (nSam > 0)
                    {
                            strValue = StrDictionary.GetClientDictionaryString("#{897}", nRealLevel);
                    }
                    else
                    {
                        strValue = nRealLevel.ToString();
                    }
                }
                break;
            case 3:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{344}");
                    // An empty guild name shows the key 159 string instead of a blank. The family
                    // row below uses the same fallback.
                    if (retPak.selfRoleViewInfo.GuildName == string.Empty)
                    {
                        strValue = StrDictionary.GetClientDictionaryString("#{159}");
                    }
                    else
                    {
                        strValue = retPak.selfRoleViewInfo.GuildName;
                    }
                }
                break;
            case 4:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{345}");
                    if (retPak.selfRoleViewInfo.FamilyName == string.Empty)
                    {
                        strValue = StrDictionary.GetClientDictionaryString("#{159}");
                    }
                    else
                    {
                        strValue = retPak.selfRoleViewInfo.FamilyName;
                    }
                }
                break;
            case 5:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{348}");
                    // The required experience comes from the level-up table row for the current
                    // level. When that row is missing, the value stays empty but the row is still
                    // shown, because bRet remains true.
                    Tab_LevelUp level = TableManager.GetLevelUpByID(retPak.selfRoleViewInfo.Level, 0);
                    if (level != null)
                    {
                        strValue = string.Format("{0}/{1}", Utils.ConvertLargeNumToString(retPak.selfRoleViewInfo.curExp), Utils.ConvertLargeNumToString(level.ExpNeed)); 
                    }                    
                }
                break;
            case 6:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{1288}");
                    int nSam = 0;
                    int nRealLevel = 0;
                    // Same split as the level row, but on ServerLevel, with key 400 for the
                    // nonzero-count case.
                    Utils.CalcSamsara(retPak.selfRoleViewInfo.ServerLevel, ref nSam, ref nRealLevel);
                    if (nSam > 0)
                    {
                        strValue = StrDictionary.GetClientDictionaryString("#{400}", nRealLevel);
                    }
                    else
                    {
                        strValue = nRealLevel.ToString();
                    }
                    
                }
                break;
            case 8:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{1411}");
					// In the big world the name is replaced by the key 7685 string. The value
					// prefixes PkValue with the string from GetColorByPkVaule and stays empty when
					// there is no main player.
					if(GameManager.IsInBigWorld)
					{
						strName = StrDictionary.GetClientDictionaryString("#{7685}");
					}
                    if (ObjManager.MainPlayer != null)
                    {
                        strValue = ObjManager.MainPlayer.GetColorByPkVaule() + ObjManager.MainPlayer.PkValue;
                    }
                }
                break;
            case 9:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{1412}");
                    strValue = retPak.selfRoleViewInfo.PkKillNum.ToString();
                }
                break;
            case 10:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{2326}");
                    // Energy and activeness are read from the reply itself, not from
                    // selfRoleViewInfo.
                    strValue = retPak.energyValue.ToString();
                }
                break;
            case 11:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{2327}");
                    strValue = retPak.activeness.ToString();
                }
                break;
            case 12:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{3777}");
                    strValue = GameManager.PlayerDataPool.PrayExp_Activity.ToString();
                }
                break;
            case 13:
                {
                    strName = StrDictionary.GetClientDictionaryString("#{1726}");
                    // Without a main player, the refine score shows 0 rather than an empty value.
                    if (null != ObjManager.MainPlayer)
                    {
                        strValue = ObjManager.MainPlayer.RefineScore.ToString();
                    }
                    else
                    {
                        strValue = "0";
                    }
                }
                break;
            case 14:
                {
                    strName = StrDictionary.GetDicByID(4303);
                    string Lovername = GameManager.PlayerDataPool.LoverName;
                    // The lover name, marry time and marry index rows share one fallback,
                    // dictionary ID 79, used when the value is empty or zero.
                    if( Lovername.Length > 0)
                        strValue = Lovername;
                    else
                        strValue = StrDictionary.GetDicByID(79);
                }
                break;
            case 15:
                {
                    strName = StrDictionary.GetDicByID(4304);
                    ulong MarryTime = GameManager.PlayerDataPool.MarryTime;
                    if (MarryTime > 0)
                    {
                        // A nonzero MarryTime is converted by Utils.GetAnsiDateTime and shown as
                        // year-month-day.
                        System.DateTime time = Utils.GetAnsiDateTime((long)MarryTime);
                        strValue = time.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        strValue = StrDictionary.GetDicByID(79);
                    }
                }
                break;
            case 16:
                {
                    strName = StrDictionary.GetDicByID(4305);
                    int MarryIndex = GameManager.PlayerDataPool.MarryIndex;
                    if (MarryIndex > 0)
                        strValue = MarryIndex.ToString();
                    else
                        strValue = StrDictionary.GetDicByID(79);
                }
                break;
            case 17:
                {
                    // Only the value is set here, the rose count from PlayerCommonData; the name
                    // keeps its initial empty string.
                    strValue = PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_ROSE_COUNT).ToString();
                }
                break;
            case 18:
                {
                    //师徒点
                    strName = StrDictionary.GetDicByID(1174);
                    // The key 110 string is formatted with the current and the total master points
                    // as its two arguments.
                    strValue = StrDictionary.GetClientDictionaryString("#{110}",MasterData.MyMasterData.m_CurMasterPoint,
                                                                        MasterData.MyMasterData.m_TotalMasterPoint);
                }
                break;
            default:
                bRet = false;
                break;           
        }

        return bRet;
    }

    /// <summary>
    /// The server-level and energy descriptions share this panel. This handler also shows the
    /// factor label set in UpdateRoleInfo, which the energy handler hides.
    /// </summary>
    public void OnServerLevelDescBtnClick()
    {
        m_DescTitleLable.text = StrDictionary.GetClientDictionaryString("#{1288}");
        m_DescInfoLable.text = StrDictionary.GetClientDictionaryString("#{1287}");
        m_ServerLevelFactor.gameObject.SetActive(true);
        m_DescGameObj.SetActive(true);
    }

    public void OnEnergyDescBtnClick()
    {
        m_DescTitleLable.text = StrDictionary.GetClientDictionaryString("#{2326}");
        m_DescInfoLable.text = StrDictionary.GetClientDictionaryString("#{2328}");
        m_ServerLevelFactor.gameObject.SetActive(false);
        m_DescGameObj.SetActive(true);
    }

    public void OnDescCloseClick()
    {
        m_DescGameObj.SetActive(false);
    }

    public void OnGuidCopyBtnClick()
    {
        if (m_OtherAttrValueLable.Length <= 0)
        {
            return;
        }

        // Slot 0 of the other list holds the hex guid text from GetOtherAttrNameAndValue case 0,
        // so that pair is what reaches the clipboard.
        PlatformHelper.CopyToClipboard(m_OtherAttrValueLable[0].text);
        Utils.CentreNotice(5920, false);
    }

    public void ShowAtrrTips(GameObject attrGameObject)
    {
        if (null == attrGameObject)
        {
            return;
        }

        // Finds which combat name label was passed, and its index selects the tip text. When no
        // label matches, the tip keeps its previous text but is still moved and shown.
        for (int i = 0; i < m_CombatAttrNameLable.Length; ++i)
        {
            if (attrGameObject == m_CombatAttrNameLable[i].gameObject)
            {
                m_attrTipsLabel.text = GetAttrTipStr(i);
                break;
            }
        }

        Vector3 pos = attrGameObject.transform.position;
        // The tip is first placed at the target's world position, then shifted by 90, 64 in local
        // space. The offset is therefore measured in the parent's units, not world units.
        m_attrTipsGameObj.transform.position = pos;
        m_attrTipsGameObj.transform.localPosition += new Vector3(90f,64f,0f);

        m_attrTipsGameObj.SetActive(true);
    }

    public void HideAttrTips()
    {
        m_attrTipsGameObj.SetActive(false);
    }


    /// <summary>
    /// Returns the tip for a combat row index. The table has 18 keys, one per combat slot in the
    /// same order, and any index outside 0 to 17 yields an empty string.
    /// </summary>
    public static string GetAttrTipStr(int nAttrIndex)
    {
        string[] strLanguageID = new string[] {
            "#{6407}",
            "#{6408}",
            "#{6409}",
            "#{6410}",
            "#{6411}",
            "#{6412}",
            "#{6413}",
            "#{6414}",
            "#{6415}",
            "#{6416}",
            "#{6417}",
            "#{6418}",
            "#{6419}",
            "#{6420}",
            "#{6421}",
            "#{6422}",
            "#{6423}",
            "#{6424}"
        };

        if (nAttrIndex >= 0 && nAttrIndex < strLanguageID.Length)
        {
            return StrDictionary.GetClientDictionaryString(strLanguageID[nAttrIndex]);
        }
        else
        {
            return string.Empty;
        }
    }
}
