/*
 * Drives the talisman refinement panel, which shows the equipped talisman's level, its three
 * refinement skills and the cost of a refine, and sends the refine request. OnEnable runs
 * InitGuanmoInfo, and only when the feature flag in the game config is on; that fills the labels
 * and schedules OpenLockProtect so that the lock toggles are ignored until setup is done. The lock
 * toggle handlers pass through CheckLockIndex, which keeps m_curLockCount in step and refreshes
 * the displayed gold cost. Costs are read from the refine table row chosen by player level divided
 * by ten. OnClickGuanmo checks items and gold again before it builds and sends the packet.
 */
using UnityEngine;

public class MagicGuanmo : MonoBehaviour
{
    /// <summary>
    /// Data id of the item each refine consumes. It is used for the backpack count, the item name
    /// label and the shop lookup.
    /// </summary>
    private const int m_IdOfGuanmoConsume = 4006;

    public ItemSlotLogic m_EquipedTalismanSlot;
    public UILabel m_TalismanName;
    public UILabel m_TalismanLevel;
    public UILabel m_CurLevelGuamoTips;
    public UILabel m_GuanmoSkill1Name;
    public UILabel m_GuanmoSkill1Level;
    public UILabel m_GuanmoSkill2Name;
    public UILabel m_GuanmoSkill2Level;
    public UILabel m_GuanmoSkill3Name;
    public UILabel m_GuanmoSkill3Level;
    public UILabel m_ConsumeYinbiValue;
    public UILabel m_ConsumeDaojucount;
    public UILabel m_ConsumDaojuName;

    public GameObject m_NoGuamoDetailObj;
    public GameObject m_RealGuanmoDetailObj;
    public UILabel m_NoguanmoDetailDesLb;

    public UILabel m_Skill1Name;
    public UILabel m_Skill1Des;
    public UILabel m_skill1Profession;
    
    public UILabel m_Skill2Name;
    public UILabel m_Skill2Des;
    public UILabel m_skill2Profession;
    
    public UILabel m_Skill3Name;
    public UILabel m_Skill3Des;
    public UILabel m_skill3Profession;

    /// <summary>
    /// Lock toggles in order. A toggle's position in this array is the lock index sent in the
    /// refine packet, and the handlers use positions 0, 1 and 2.
    /// </summary>
    public UIToggle[] m_lockIndex;
    /// <summary>
    /// Starts true so the lock handlers return at once. OpenLockProtect clears it 0.1 seconds after
    /// InitGuanmoInfo. CheckLockIndex also sets it briefly while it turns a toggle back off.
    /// </summary>
    bool lockProtectvalue = true;


    /// <summary>
    /// Set only by InitGuanmoInfo. It is cleared when no valid talisman is equipped, and the lock
    /// and refine checks also test it themselves.
    /// </summary>
    private Games.Item.Item CurEquipedTalisMan = null;

    /// <summary>
    /// Level worked out by CalculateTalismanLevel from the talisman's exp and the level-up table.
    /// </summary>
    private int m_TalismanRealLevel = 0;

    /// <summary>
    /// Set in OnEnable once init is done, and cleared in OnDisable, so the static accessor returns
    /// null while the panel is not enabled.
    /// </summary>
    private static MagicGuanmo m_instance = null;

    /// <summary>
    /// True while the "no refinement" view is shown. Lock handlers then untick any toggle the user
    /// sets.
    /// </summary>
    private bool m_ThereIsNoGuanMo = false;

    /// <summary>
    /// Number of locks ticked, counted by CheckLockIndex. GetLockSonsumeJinbi prices locks from
    /// this count rather than from the toggles.
    /// </summary>
    private int m_curLockCount = 0;

    /// <summary>
    /// Gives other code the live panel instance, or null when the panel is not enabled or the
    /// feature flag was off.
    /// </summary>
    public static MagicGuanmo TalismanGuanmoController()
    {
        return m_instance;
    }

    void OnEnable()
    {
        // With the flag off, nothing is initialised and m_instance stays unset; only a notice is
        // shown.
        if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenTalismanGuanMo == true)
        {
            InitGuanmoInfo();
            m_instance = this;
        }
        else
        {
            Utils.CentreNotice("#{4393}");
        }
        
    }

    void OnDisable()
    {
        m_instance = null;
    }

    public void InitGuanmoInfo()
    {
        Games.Item.Item curEquipedTalisMan = GameManager.PlayerDataPool.EquipPack.GetItem(9);
        // Reset first so that a missing or invalid item leaves no talisman from an earlier open
        // behind for the lock and refine checks.
        CurEquipedTalisMan = null;
        if (curEquipedTalisMan == null)
        {
            m_EquipedTalismanSlot.ClearInfo();
            ShowNoTalismanGuanmoValueDes();
            // Lock protection is lifted on this early path as well, so toggles respond in the
            // empty state and get unticked by m_ThereIsNoGuanMo.
            this.Invoke("OpenLockProtect", 0.1f);
            return;
        }

        if (curEquipedTalisMan.IsValid() == false)
        {
            m_EquipedTalismanSlot.ClearInfo();
            ShowNoTalismanGuanmoValueDes();
            this.Invoke("OpenLockProtect", 0.1f);
            return;
        }

        CurEquipedTalisMan = curEquipedTalisMan;
        this.m_EquipedTalismanSlot.InitInfo_Item(CurEquipedTalisMan);
        this.m_TalismanName.text = curEquipedTalisMan.GetName();

        // Needs CurEquipedTalisMan to be set already, because CalculateTalismanLevel looks up its
        // table row by the talisman's DataID.
        CalculateTalismanLevel(CurEquipedTalisMan.TalismanAttr.JuqiExp);
        
        // Falls back to level 1 with no main player, which gives table row 0 here.
        // DealGuanmoSonsume returns early in that case instead.
        int playerlevel = 1;
        if (ObjManager.MainPlayer != null)
        {
            playerlevel = ObjManager.MainPlayer.Level;
        }

        // Integer division buckets the player level, so level 47 reads row 4 and levels 40 to 49
        // share it.
        int GuanmoLevel = playerlevel / 10;
        Games.Table.Tab_TalismanGuanMoGainValue GuanmoDes = null;
        GuanmoDes = Games.Table.TableManager.GetTalismanGuanMoGainValueByID(GuanmoLevel, 0);
        if (GuanmoDes != null)
        {
            m_CurLevelGuamoTips.text = GuanmoDes.LevelDescribe;
        }


        // All skill labels are blanked before refilling, so a slot whose skill lookups find no row
        // stays empty and does not show text from an earlier talisman.
        ClearGuanmoDes();
        // One non-zero skill id out of three is enough to show the detail view. The slots with id
        // 0 then depend on the table lookup in DealWithGuammoLevel.
        if(CurEquipedTalisMan.TalismanAttr.GuanMoSkillId1 != 0 || CurEquipedTalisMan.TalismanAttr.GuanMoSkillId2 != 0||CurEquipedTalisMan.TalismanAttr.GuanMoSkillId3 != 0)
        {
            m_ThereIsNoGuanMo = false;
            m_NoGuamoDetailObj.SetActive(false);
            m_RealGuanmoDetailObj.SetActive(true);

            DealWithGuammoLevel(1, CurEquipedTalisMan.TalismanAttr.GuanMoSkillId1, CurEquipedTalisMan.TalismanAttr.GuanMoSkill1Zengyi);
            DealWithGuammoLevel(2, CurEquipedTalisMan.TalismanAttr.GuanMoSkillId2, CurEquipedTalisMan.TalismanAttr.GuanMoSkill2Zengyi);
            DealWithGuammoLevel(3, CurEquipedTalisMan.TalismanAttr.GuanMoSkillId3, CurEquipedTalisMan.TalismanAttr.GuanMoSkill3Zengyi);
        }
        else
        {
            ShowNoTalismanGuanmoValueDes();
        }
        // The consume labels are refreshed only on this path. The empty-talisman returns above
        // leave them as they were.
        this.Invoke("OpenLockProtect", 0.1f);
        DealGuanmoSonsume();
    }

    /// <summary>
    /// Switches to the empty view and sets m_ThereIsNoGuanMo. Both the missing-talisman paths and a
    /// talisman with no skills use it.
    /// </summary>
    void ShowNoTalismanGuanmoValueDes()
    {
        m_ThereIsNoGuanMo = true;

        m_RealGuanmoDetailObj.SetActive(false);
        m_NoGuamoDetailObj.SetActive(true);

        m_NoguanmoDetailDesLb.text = StrDictionary.GetClientDictionaryString("#{2298}");
    }

    /// <summary>
    /// Called through Unity's Invoke by its string name, so renaming it would break the three
    /// delayed calls in InitGuanmoInfo.
    /// </summary>
    void OpenLockProtect()
    {
        lockProtectvalue = false;
    }

    void DealGuanmoSonsume()
    {
        // The backpack count is read before the player check, so it does not depend on the main
        // player existing.
        int curShengShiFuHaveNum = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_IdOfGuanmoConsume);

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        int playerlevel = ObjManager.MainPlayer.Level;

        int GuanmoLevel = playerlevel / 10;
        Games.Table.Tab_TalismanGuanMoGainValue GuanmoDes = null;
        GuanmoDes = Games.Table.TableManager.GetTalismanGuanMoGainValueByID(GuanmoLevel, 0);

        if (GuanmoDes == null)
        {
            return;
        }
        
        // Shows owned count over required count, for example "3/5" when three are held and the row
        // asks for five.
        m_ConsumeDaojucount.text = curShengShiFuHaveNum.ToString() + "/" + GuanmoDes.CostDaojuCount.ToString();

        // The gold label follows the current lock count, so it is zero when nothing is locked.
        m_ConsumeYinbiValue.text = GetLockSonsumeJinbi().ToString();
        Games.Table.Tab_CommonItem item = Games.Table.TableManager.GetCommonItemByID(m_IdOfGuanmoConsume, 0);
        if (item != null)
        {
            m_ConsumDaojuName.text = item.Name;
        }
        
    }

    /// <summary>
    /// Maps exp to a level using the row's ascending thresholds. With thresholds 100, 300 and 600,
    /// exp 50 gives level 1, exp 350 stops at index 2 and gives level 3, and exp 700 runs the loop
    /// out and gives level 4.
    /// </summary>
    void CalculateTalismanLevel(int curExp)
    {
        if (CurEquipedTalisMan == null)
        {
            return;
        }

        Games.Table.Tab_TalismanLevelUp tabTalismanLevelUpInfo = Games.Table.TableManager.GetTalismanLevelUpByID(CurEquipedTalisMan.DataID, 0);
        if (tabTalismanLevelUpInfo == null)
        {
            return;
        }

        // Exp below the first threshold is level 1. The loop below then only has to find the first
        // threshold above curExp.
        if (curExp < tabTalismanLevelUpInfo.GetLevelNeedExpbyIndex(0))
        {
            m_TalismanRealLevel = 1;
        }
        else
        {
            int iIndex = 1;
            for (; iIndex < tabTalismanLevelUpInfo.getLevelNeedExpCount(); ++iIndex)
            {
                if (curExp < tabTalismanLevelUpInfo.GetLevelNeedExpbyIndex(iIndex) && curExp >= tabTalismanLevelUpInfo.GetLevelNeedExpbyIndex(iIndex - 1))
                {
                    break;
                }
            }
            // If no threshold is above curExp, the loop leaves iIndex equal to the threshold
            // count, so the level becomes count plus one.
            this.m_TalismanRealLevel = iIndex + 1;
        }

        int nSamsara = 0;
        int remainLevel = 0;
        // Splits the level into a samsara count and a remaining level. Only when the samsara count
        // is positive is the remaining level passed through the dictionary format string;
        // otherwise it is shown as a plain number.
        Utils.CalcSamsara(this.m_TalismanRealLevel, ref nSamsara, ref remainLevel);
        string strlv;
        if (nSamsara > 0)
        {
            strlv = StrDictionary.GetClientDictionaryString("#{897}", remainLevel);
        }
        else
        {
            strlv = remainLevel.ToString();
        }

        m_TalismanLevel.text = strlv + StrDictionary.GetClientDictionaryString("#{1534}");
     
    }

    void ClearGuanmoDes()
    {
        this.m_skill1Profession.text = string.Empty;
        this.m_Skill1Des.text = string.Empty;
        this.m_GuanmoSkill1Name.text = string.Empty;
        this.m_GuanmoSkill1Level.text = string.Empty;
        this.m_Skill1Name.text = string.Empty;

        this.m_skill2Profession.text = string.Empty;
        this.m_Skill2Des.text = string.Empty;
        this.m_GuanmoSkill2Name.text = string.Empty;
        this.m_GuanmoSkill2Level.text = string.Empty;
        this.m_Skill2Name.text = string.Empty;

        this.m_skill3Profession.text = string.Empty;
        this.m_Skill3Des.text = string.Empty;
        this.m_GuanmoSkill3Name.text = string.Empty;
        this.m_GuanmoSkill3Level.text = string.Empty;
        this.m_Skill3Name.text = string.Empty;
    }

    /// <summary>
    /// Fills one of the three label groups, chosen by lableIndex 1 to 3, for one refinement skill.
    /// The level shown is the player's own skill add point plus the bonus zengyiNum. If the player
    /// has not learned that skill, the add point stays 0 and the bonus alone picks the level. Any
    /// failed lookup returns and leaves the labels as ClearGuanmoDes left them.
    /// </summary>
    void DealWithGuammoLevel(int lableIndex, int skillBaseId, int zengyiNum)
    {
        Games.Table.Tab_SkillBase tabSkillBase = Games.Table.TableManager.GetSkillBaseByID(skillBaseId, 0);
        if (tabSkillBase == null)
        {
            return;
        }

        if(ObjManager.MainPlayer == null)
        {
            return;
        }

        int curSkillAddpoint = 0;

        // Takes the first learned entry whose SkillEx belongs to this skill base. Entries with id
        // -1 and entries at SkillLev 0 are skipped.
        for (int iIndex = 0; iIndex < ObjManager.MainPlayer.MainPlayerSkillList.Length; ++iIndex)
        {
            int curSkillExId = ObjManager.MainPlayer.MainPlayerSkillList[iIndex].SkillExId;
            if (curSkillExId == -1)
            {
                continue;
            }

            Games.Table.Tab_SkillEx curtabSkillEx = Games.Table.TableManager.GetSkillExByID(curSkillExId, 0);
            if (curtabSkillEx != null)
            {
                if (curtabSkillEx.SkillBaseId == skillBaseId && curtabSkillEx.SkillLev > 0)
                {
                    curSkillAddpoint = ObjManager.MainPlayer.MainPlayerSkillList[iIndex].SkillAddPoint;
                    break;
                }
            }
        }
        // For example, an add point of 3 with a bonus of 2 looks up the SkillEx for level 5. Its
        // description is what the panel shows.
        int nextLevelSkillID = Games.LogicObj.Obj_MainPlayer.FindSkillExIdByLev(skillBaseId, curSkillAddpoint + zengyiNum, -1);
        Games.Table.Tab_SkillEx tabSkillEx = Games.Table.TableManager.GetSkillExByID(nextLevelSkillID, 0);
        if (tabSkillEx == null)
        {
            return;
        }

        switch (lableIndex)
        {
            case 1:
                {
                    string professionDes = string.Empty;
                    // Profession ids 0 to 3 each get their own dictionary string. Any other id
                    // leaves professionDes empty, which only the non-matching branch shows.
                    if (tabSkillBase.ProfessionId == 0)
                    {
                        professionDes = StrDictionary.GetClientDictionaryString("#{1760}");
                    }
                    else if (tabSkillBase.ProfessionId == 1)
                    {
                        professionDes = StrDictionary.GetClientDictionaryString("#{1759}");
                    }
                    else if (tabSkillBase.ProfessionId == 2)
                    {
                        professionDes = StrDictionary.GetClientDictionaryString("#{1761}");
                    }
                    else if (tabSkillBase.ProfessionId == 3)
                    {
                        professionDes = StrDictionary.GetClientDictionaryString("#{1762}");
                    }

                    // A skill of the player's own profession is shown with the player's profession
                    // name and one set of colour prefixes. Any other profession gets a bracketed
                    // profession name and different colour prefixes.
                    if (tabSkillBase.ProfessionId == ObjManager.MainPlayer.Profession)
                    {
                        string myProName = StrDictionary.GetDicByID(Games.GlobeDefine.GlobeVar.PROFESSION_DICNUM[ObjManager.MainPlayer.Profession]);
                        this.m_skill1Profession.text = StrDictionary.GetClientDictionaryString("#{5786}", myProName);
                        this.m_Skill1Des.text = "[8F3E13FF]" + tabSkillEx.SkillDesc;
                        this.m_GuanmoSkill1Name.text = "[4B2A16FF]" + tabSkillBase.Name;
                        this.m_GuanmoSkill1Level.text = "[4B2A16FF]" + StrDictionary.GetClientDictionaryString("#{1506}", zengyiNum);
                        this.m_Skill1Name.text = "[4B2A16FF]" + tabSkillBase.Name;
                    }
                    else
                    {
                        m_skill1Profession.gameObject.SetActive(true);
                        this.m_skill1Profession.text = "[ff3000](" + professionDes + ")";
                        this.m_Skill1Des.text = "[676767]" + tabSkillEx.SkillDesc;
                        this.m_GuanmoSkill1Name.text = "[676767]" + tabSkillBase.Name;
                        this.m_GuanmoSkill1Level.text = "[676767]" + StrDictionary.GetClientDictionaryString("#{1506}", zengyiNum);
                        this.m_Skill1Name.text = "[676767]" + tabSkillBase.Name;
                    }
                }
                break;

            case 2:
                {
                    string professionDes = string.Empty;
                    if (tabSkillBase.ProfessionId == 0)
                    {
                        professionDes = StrDictionary.GetClientDictionaryString("#{1760}");
                    }
                    else if (tabSkillBase.ProfessionId == 1)
                    {
                        professionDes = StrDictionary.GetClientDictionaryString("#{1759}");
                    }
                    else if (tabSkillBase.ProfessionId == 2)
                    {
                        professionDes = StrDictionary.GetClientDictionaryString("#{1761}");
                    }
                    else if (tabSkillBase.ProfessionId == 3)
                    {
                        professionDes = StrDictionary.GetClientDictionaryString("#{1762}");
                    }

                    // Same logic as case 1, writing to the slot 2 labels.
                    if (tabSkillBase.ProfessionId == ObjManager.MainPlayer.Profession)
                    {
                        string myProName = StrDictionary.GetDicByID(Games.GlobeDefine.GlobeVar.PROFESSION_DICNUM[ObjManager.MainPlayer.Profession]);
                        this.m_skill2Profession.text = StrDictionary.GetClientDictionaryString("#{5786}", myProName);
                        this.m_Skill2Des.text = "[8F3E13FF]" + tabSkillEx.SkillDesc;
                        this.m_GuanmoSkill2Name.text = "[4B2A16FF]" + tabSkillBase.Name;
                        this.m_GuanmoSkill2Level.text = "[4B2A16FF]" + StrDictionary.GetClientDictionaryString("#{1506}", zengyiNum);
                        this.m_Skill2Name.text = "[4B2A16FF]" + tabSkillBase.Name;
                    }
                    else
                    {
                        m_skill2Profession.gameObject.SetActive(true);
                        this.m_skill2Profession.text = "[ff3000](" + professionDes + ")";
                        this.m_Skill2Des.text = "[676767]" + tabSkillEx.SkillDesc;
                        this.m_GuanmoSkill2Name.text = "[676767]" + tabSkillBase.Name;
                        this.m_GuanmoSkill2Level.text = "[676767]" + StrDictionary.GetClientDictionaryString("#{1506}", zengyiNum);
                        this.m_Skill2Name.text = "[676767]" + tabSkillBase.Name;
                    }
                }

                break;

            case 3:
                {
                    string professionDes = string.Empty;
                    if (tabSkillBase.ProfessionId == 0)
                    {
                        professionDes = StrDictionary.GetClientDictionaryString("#{1760}");
                    }
                    else if (tabSkillBase.ProfessionId == 1)
                    {
                        professionDes = StrDictionary.GetClientDictionaryString("#{1759}");
                    }
                    else if (tabSkillBase.ProfessionId == 2)
                    {
                        professionDes = StrDictionary.GetClientDictionaryString("#{1761}");
                    }
                    else if (tabSkillBase.ProfessionId == 3)
                    {
                        professionDes = StrDictionary.GetClientDictionaryString("#{1762}");
                    }

                    // Same logic as case 1, writing to the slot 3 labels.
                    if (tabSkillBase.ProfessionId == ObjManager.MainPlayer.Profession)
                    {
                        string myProName = StrDictionary.GetDicByID(Games.GlobeDefine.GlobeVar.PROFESSION_DICNUM[ObjManager.MainPlayer.Profession]);
                        this.m_skill3Profession.text = StrDictionary.GetClientDictionaryString("#{5786}", myProName);
                        this.m_Skill3Des.text = "[8F3E13FF]" + tabSkillEx.SkillDesc;
                        this.m_GuanmoSkill3Name.text = "[4B2A16FF]" + tabSkillBase.Name;
                        this.m_GuanmoSkill3Level.text = "[4B2A16FF]" + StrDictionary.GetClientDictionaryString("#{1506}", zengyiNum);
                        this.m_Skill3Name.text = "[4B2A16FF]" + tabSkillBase.Name;
                    }
                    else
                    {
                        m_skill3Profession.gameObject.SetActive(true);
                        this.m_skill3Profession.text = "[ff3000](" + professionDes + ")";
                        this.m_Skill3Des.text = "[676767]" + tabSkillEx.SkillDesc;
                        this.m_GuanmoSkill3Name.text = "[676767]" + tabSkillBase.Name;
                        this.m_GuanmoSkill3Level.text = "[676767]" + StrDictionary.GetClientDictionaryString("#{1506}", zengyiNum);
                        this.m_Skill3Name.text = "[676767]" + tabSkillBase.Name;
                    }

  
                }
                break;

            // An index outside 1 to 3 writes nothing after all the lookups have run.
            default:
                break;
        }
        

        
    }

    /// <summary>
    /// Checks run in order: talisman present, player present, table row present, enough consume
    /// items, then enough gold for the locks. Only when all pass is the packet sent.
    /// </summary>
    public void OnClickGuanmo()
    {
        int curShengShiFuHaveNum = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_IdOfGuanmoConsume);

        if (CurEquipedTalisMan == null)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1354}"));
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        int playerlevel = ObjManager.MainPlayer.Level;

        int GuanmoLevel = playerlevel / 10;
        Games.Table.Tab_TalismanGuanMoGainValue GuanmoDes = null;
        GuanmoDes = Games.Table.TableManager.GetTalismanGuanMoGainValueByID(GuanmoLevel, 0);

        if (GuanmoDes == null)
        {
            return;
        }

        // When items are short, the confirm box's OK goes to the shop flow in
        // OnClickSureToBuyDaoju, and no request is sent.
        if (curShengShiFuHaveNum < GuanmoDes.CostDaojuCount)
        {
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{1362}"), "",
                    OnClickSureToBuyDaoju,null,
                    MessageBoxController.PASSWORD.INVALID);
            return;
        }

        CG_TALISMAN_GUANMO_PAK cg_Talisman_Guanmo = new CG_TALISMAN_GUANMO_PAK();

        // Lock indices come from the toggles' current values, not from m_curLockCount. Each ticked
        // toggle adds its array position, for example ticking the first and third sends 0 and 2.
        int iIndex = 0;
        int lockNum = 0;
        foreach (UIToggle lockToggleOne in m_lockIndex)
        {
            if (lockToggleOne.value)
            {
                cg_Talisman_Guanmo.data.lockindex.Add(iIndex);
                lockNum += 1;
            }

            iIndex += 1;
        }

        // One lock is priced at cost index 0 and two locks at index 1. Any other count leaves
        // costMoney at 0, so the gold check passes.
        if (lockNum > 0)
        {
            int costMoney = 0;
            if (lockNum == 1)
            {
                costMoney = GuanmoDes.GetCostJinbibyIndex(0);
            }
            else if (lockNum == 2)
            {
                costMoney = GuanmoDes.GetCostJinbibyIndex(1);

            }

            if (GameManager.PlayerDataPool.GetMoney_GoldCoin() < costMoney)
            {
                Utils.CentreNotice("#{150}");
                return;
            }
        }

        cg_Talisman_Guanmo.data.talismandataid = CurEquipedTalisMan.DataID;
        cg_Talisman_Guanmo.data.talismanGuid = CurEquipedTalisMan.Guid;
        cg_Talisman_Guanmo.SendPacket();
    }

    /// <summary>
    /// All three handlers share one shape with a fixed index. They ignore events while protection
    /// is on, untick while there is no refinement, and otherwise defer to CheckLockIndex.
    /// </summary>
    public void OnLock1ValueChanged()
    {
        int lockindex = 0;

        if (lockProtectvalue)
        {
            return;
        }

        if (m_ThereIsNoGuanMo)
        {
            m_lockIndex[lockindex].value = false;
            return;
        }

        CheckLockIndex(lockindex);
    }

    public void OnLock2ValueChanged()
    {
        int lockindex = 1;

        if (lockProtectvalue)
        {
            return;
        }

        if (m_ThereIsNoGuanMo)
        {
            m_lockIndex[lockindex].value = false;
            return;
        }

        CheckLockIndex(lockindex);
    }

    public void OnLock3ValueChanged()
    {
        int lockindex = 2;

        if (lockProtectvalue)
        {
            return;
        }

        if (m_ThereIsNoGuanMo)
        {
            m_lockIndex[lockindex].value = false;
            return;
        }

        CheckLockIndex(lockindex);
    }

    /// <summary>
    /// Runs after a toggle has already changed, so the toggle's value is the new state. With no
    /// valid talisman the notice is shown and the toggle is forced off, and the count is left
    /// untouched.
    /// </summary>
    void CheckLockIndex(int lockIndex)
    {
        if (lockIndex < 0 || lockIndex >= this.m_lockIndex.Length)
        {
            return;
        }

        if (CurEquipedTalisMan == null)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1354}"));
            m_lockIndex[lockIndex].value = false;
            return;
        }

        if (CurEquipedTalisMan.IsValid() == false)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1354}"));
            m_lockIndex[lockIndex].value = false;
            return;
        }

        // Unticking lowers the count. Ticking raises it only while fewer than two locks are set.
        if (m_lockIndex[lockIndex].value == false)
        {
            m_curLockCount = m_curLockCount - 1;

        }
        else
        {
            // For example, with two locks set, ticking a third shows a notice and turns the toggle
            // back off, and the count stays at 2.
            if (m_curLockCount >= 2)
            {
                Utils.CentreNotice("#{1790}");
                // Protection is on while the toggle is turned back off, so a handler that runs
                // during this assignment returns at once and does not change the count a second
                // time.
                lockProtectvalue = true;
                m_lockIndex[lockIndex].value = false;
                lockProtectvalue = false;
            }
            else
            {
                m_curLockCount += 1;

            }

        }
        // Refreshes the gold label after every change that reaches this point, including a refused
        // third lock.
        m_ConsumeYinbiValue.text = GetLockSonsumeJinbi().ToString();
    }
  

    public void OnClickChangeTalisman()
    {
        UIManager.CloseUI(UIInfo.MagicWeapon);
        UIManager.ShowUI(UIInfo.Knapsack);
    }

    /// <summary>
    /// Uses the same level-bucketed row as the refine check. It returns 0 with no player, no row or
    /// no locks, the index 0 cost for one lock and the index 1 cost for two.
    /// </summary>
    int GetLockSonsumeJinbi()
    {
        if (ObjManager.MainPlayer == null)
        {
            return 0;
        }

        int playerlevel = ObjManager.MainPlayer.Level;

        int GuanmoLevel = playerlevel / 10;
        Games.Table.Tab_TalismanGuanMoGainValue GuanmoDes = null;
        GuanmoDes = Games.Table.TableManager.GetTalismanGuanMoGainValueByID(GuanmoLevel, 0);

        if (GuanmoDes == null)
        {
            return 0;
        }

        int Goldcoin = 0;
        if (m_curLockCount > 0)
        {
            if (m_curLockCount == 1)
            {
                Goldcoin = GuanmoDes.GetCostJinbibyIndex(0);
            }
            else if (m_curLockCount == 2)
            {
                Goldcoin = GuanmoDes.GetCostJinbibyIndex(1);

            }
        }

        return Goldcoin;
    }

    public void OnClickReadDetail()
    {
        Utils.HelpTips(StrDictionary.GetClientDictionaryString("#{4226}"));

    }

    /// <summary>
    /// Sets the AutoPlayerData flags, then opens the shop on the talisman tab with the consume
    /// item's goods id and name filled in. A throwaway Item with only DataID set is used just to
    /// get that name.
    /// </summary>
    public void OnClickSureToBuyDaoju()
    {
        AutoPlayerData.NeedToBackToTalisman = true;
        AutoPlayerData.BackTalismanPageIndex = 3;
        Games.Item.Item curItem = new Games.Item.Item();
        curItem.DataID = m_IdOfGuanmoConsume;
        YuanBaoShopWindow.SetDefaultGoodsId(YuanBaoShopTool.FindFirstGoodsIdByItemId(curItem.DataID));
        YuanBaoShopWindow.SetDefaultSearchWords(curItem.GetName());
        ShoppingMallController.ShowShangCheng(YuanBaoShopWindow.GoodsTab.Talisman);
        // Registers a callback on UIManager to run after the UI starts.
        UIManager.m_delAfterStart = EquipIntensityController.OnAfterOpenTab;
    }

    /// <summary>
    /// Goes straight to the shop flow without the confirm box that OnClickGuanmo shows.
    /// </summary>
    public void OnClickBuyGuanmoDaoju()
    {
        OnClickSureToBuyDaoju();
    }
}
