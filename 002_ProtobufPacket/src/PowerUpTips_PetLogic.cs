/*
 * Drives a pet power-up tips panel. The panel compares the player's currently called fellow with a
 * target fellow built from configuration tables, for one of five aspects chosen by the static show
 * type. On enable, the panel first picks the tips row that fits the player's level, VIP level and
 * the fellow's current value. It builds a display fellow from that row's display entry and fills
 * the target side. It then fills the player side from the called fellow and decides the
 * reached/failed markers again. Static IsShowTab_ and IsReachPower_ helpers need no instance: they
 * report whether a row applies to the player and whether the called fellow meets that row's
 * target.
 */
using UnityEngine;
using Games.Table;

public class PowerUpTips_PetLogic : MonoBehaviour {
    /// <summary>
    /// The target-side widgets are filled by the UpdateTipsFellow* methods from the display fellow
    /// and the chosen row. The player-side widgets below are filled by the UpdatePlayerFellow*
    /// methods from the called fellow.
    /// </summary>
    public UILabel           m_TargetCombatLabel;
    public UILabel           m_TargetInfoLabel;
    public PetBaseItem       m_TargetFellow;
    public UILabel           m_PlayerCombatLabel;
    public UILabel           m_PlayerInfoLabel;
    public PetBaseItem       m_PlayerFellow;
    /// <summary>
    /// Each update sets these two markers from one comparison and its negation, so while a row is
    /// chosen exactly one of them is active. The player-side update runs after the target-side one,
    /// so its result is the one left on screen.
    /// </summary>
    public GameObject        m_TargetReach;
    public GameObject        m_TargetFail;
    
    /// <summary>
    /// Holds the chosen tips row for each aspect. On a refresh, only the field for the current show
    /// type is reset and searched. The player-side methods read it and leave the reached/failed
    /// markers alone while it is null.
    /// </summary>
    Tab_PowerUpTipsFellowLevel      m_CurTabTips_Level      = null;
    Tab_PowerUpTipsFellowKiss       m_CurTabTips_Kiss       = null;
    Tab_PowerUpTipsFellowSkill      m_CurTabTips_Skill      = null;
    Tab_PowerUpTipsFellowTrain      m_CurTabTips_Train      = null;
    Tab_PowerUpTipsFellowStar       m_CurTabTips_Star       = null;

    /// <summary>
    /// Built by MakeDisplayFellow from the chosen row's display entry. It is used only to fill the
    /// target widget and is what that widget's click callback receives. OnEnable clears it before
    /// each refresh.
    /// </summary>
    Fellow m_DisplayFellow = null;
    

    /// <summary>
    /// Selects which aspect both dispatchers handle. Each value maps to one table, one
    /// m_CurTabTips_ field and one pair of UpdateTips/UpdatePlayer methods.
    /// </summary>
    public enum ShowType : int {
	    PetLevel,	        // 培养属性
        PetKiss,          // 亲密度
        PetSkill,         // 技能数量
        PetTrain,         // 修炼资质
        PetStar,          // 星级
	}
    
    /// <summary>
    /// Static, so SetShowType can set it before any instance is enabled. It keeps its value across
    /// openings until it is set again, and the OnFellowClick callback passes it on.
    /// </summary>
    private static ShowType m_ShowType;
    
    /// <summary>
    /// Refers to the enabled panel only. OnDisable clears it, so Instance() returns null while the
    /// panel is inactive.
    /// </summary>
    static PowerUpTips_PetLogic m_Instance = null;
    public static PowerUpTips_PetLogic Instance() 
    {
        return m_Instance;
    }

    /// <summary>
    /// The order of refresh matters: the target side runs first because it chooses the tips row
    /// that the player side then compares against.
    /// </summary>
    void OnEnable() 
    {
        m_Instance = this;
        m_DisplayFellow = null;
        UpdateTipsFellowInfo();
        UpdatePlayerFellowInfo();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Dispatches on the static show type to the target-side method for that aspect. A value
    /// outside the enum does nothing.
    /// </summary>
    public void UpdateTipsFellowInfo()
    {
        switch (m_ShowType)
        {
            case ShowType.PetLevel:
                {
                    UpdateTipsFellowLevel();
                    break;
                }
            case ShowType.PetKiss:
                {
                    UpdateTipsFellowKiss();
                    break;
                }
            case ShowType.PetSkill:
                {
                    UpdateTipsFellowSkill();
                    break;
                }
            case ShowType.PetTrain:
                {
                    UpdateTipsFellowTrain();
                    break;
                }
            case ShowType.PetStar:
                {
                    UpdateTipsFellowStar();
                    break;
                }

            default:
                break;
        }
    }

    /// <summary>
    /// Player-side counterpart of UpdateTipsFellowInfo. Call it after that method for the same show
    /// type, so the m_CurTabTips_ field it reads has just been chosen.
    /// </summary>
    public void UpdatePlayerFellowInfo()
    {
        switch (m_ShowType)
        {
            case ShowType.PetLevel:
                {
                    UpdatePlayerFellowLevel();
                    break;
                }
            case ShowType.PetKiss:
                {
                    UpdatePlayerFellowKiss();
                    break;
                }
            case ShowType.PetSkill:
                {
                    UpdatePlayerFellowSkill();
                    break;
                }
            case ShowType.PetTrain:
                {
                    UpdatePlayerFellowTrain();
                    break;
                }
            case ShowType.PetStar:
                {
                    UpdatePlayerFellowStar();
                    break;
                }

            default:
                break;
        }
    }
    
    public void UpdateTipsFellowStar()
    {
        if( null == ObjManager.MainPlayer )
        {
            return;
        }

        // A missing or invalid called fellow counts as star level 0. The row search still runs, so
        // the target side is still shown.
        int starLevel = 0;
        Fellow fellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if(null == fellow || !fellow.IsValid())
        {
            starLevel = 0;
        }
        else
        {
            starLevel = fellow.StarLevel;
        }

        m_CurTabTips_Star = null;
        // Walks the table in its enumeration order. Each row whose level and VIP ranges fit the
        // player is stored, and the walk stops at the first such row whose MinStar..MaxStar band
        // holds the fellow's star level. Example: the player fits rows A (stars 0–2) and B (stars
        // 3–5), and row C needs a higher player level. A fellow with 4 stars stores A, then B, and
        // stops at B. A fellow with 7 stars stores A and B, then stops at C with B still stored.
        foreach (var item in TableManager.GetPowerUpTipsFellowStar())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                continue;
            }
            Tab_PowerUpTipsFellowStar data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            // Fitting rows are taken as a contiguous run. Once a row is stored, the first later
            // row whose level range or VIP range does not fit ends the search.
            if (ObjManager.MainPlayer.Level >= data.MinLevel && ObjManager.MainPlayer.Level <= data.MaxLevel)
            {
                if (ObjManager.MainPlayer.VipLevel >= data.MinVip && ObjManager.MainPlayer.VipLevel <= data.MaxVip)
                {
                    m_CurTabTips_Star = data;
                    if (starLevel >= data.MinStar && starLevel <= data.MaxStar)
                    {
                        break;
                    }
                }
                else
                {
                    if (null != m_CurTabTips_Star)
                    {
                        break;
                    }
                }
            }
            else
            {
                if (null != m_CurTabTips_Star)
                {
                    break;
                }
            }
        }

        // No row fits the player's level and VIP level, so the target side keeps whatever it
        // showed before. The null field also makes the player side skip the markers.
        if (null == m_CurTabTips_Star)
        {
            return;
        }
        // If the display entry or the fellow built from it is missing, the method returns before
        // changing any target label. The chosen row stays stored, so the player side still judges
        // against it.
        Tab_PowerUpTipsFellowDisplay fellowDisplay = TableManager.GetPowerUpTipsFellowDisplayByID(m_CurTabTips_Star.DisplayId, 0);
        if (null == fellowDisplay)
        {
            return;
        }
        m_DisplayFellow = MakeDisplayFellow(fellowDisplay);
        if(null == m_DisplayFellow)
        {
            return;
        }

        // The target combat value is computed by the display fellow from the stats copied out of
        // the display entry.
        m_TargetCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6550}", new object[] { m_DisplayFellow.GetCombatValue() });
        m_TargetInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6561}", new object[] { m_CurTabTips_Star.TargetStar });
        m_TargetFellow.Init_Fellow(m_DisplayFellow, OnFellowClick);

        // Compares the called fellow's star level, 0 when there is none, with the row's
        // TargetStar. UpdatePlayerFellowStar repeats this comparison and overwrites these markers.
        m_TargetReach.SetActive(starLevel >= m_CurTabTips_Star.TargetStar);
        m_TargetFail.SetActive(starLevel < m_CurTabTips_Star.TargetStar);
    }
    /// <summary>
    /// Fills the player side from the called fellow. With no valid fellow, combat shows 0, the info
    /// label takes its empty-fellow string, the slot is cleared, and the target counts as failed if
    /// a row was chosen.
    /// </summary>
    public void UpdatePlayerFellowStar()
    {
        Fellow curCalledFellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if (null == curCalledFellow || !curCalledFellow.IsValid())
        {
            m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", new object[] { (int)(0) });
            if (null != m_CurTabTips_Star) {
                m_TargetReach.SetActive(false);
                m_TargetFail.SetActive(true);
            }
            m_PlayerInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6588}", new object[] { });
            m_PlayerFellow.Init_Empty();
        }
        else
        {
            m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", new object[] { curCalledFellow.GetCombatValue() });
            if (null != m_CurTabTips_Star)
            {
                m_TargetReach.SetActive(curCalledFellow.StarLevel >= m_CurTabTips_Star.TargetStar);
                m_TargetFail.SetActive(curCalledFellow.StarLevel < m_CurTabTips_Star.TargetStar);
            }
            m_PlayerInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6561}", new object[] { curCalledFellow.StarLevel });
            m_PlayerFellow.Init_Fellow(curCalledFellow, OnFellowClick);
        }
    }

    /// <summary>
    /// The row search works as in the star aspect, but tests the fellow's CloseValue against each
    /// row's MinKiss..MaxKiss band. A missing fellow counts as 0.
    /// </summary>
    public void UpdateTipsFellowKiss()
    {
        if( null == ObjManager.MainPlayer )
        {
            return;
        }

        int closeValue = 0;
        Fellow fellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if(null == fellow || !fellow.IsValid())
        {
            closeValue = 0;
        }
        else
        {
            closeValue = fellow.CloseValue;
        }

        m_CurTabTips_Kiss = null;
        foreach (var item in TableManager.GetPowerUpTipsFellowKiss())
        {
            if (null == item.Value || item.Value.Count <=0)
            {
                continue;
            }
            Tab_PowerUpTipsFellowKiss temp = item.Value[0];
            if (null == temp)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level >= temp.MinLevel && ObjManager.MainPlayer.Level <= temp.MaxLevel)
            {
                if (ObjManager.MainPlayer.VipLevel >= temp.MinVip && ObjManager.MainPlayer.VipLevel <= temp.MaxVip)
                {
                    m_CurTabTips_Kiss = temp;

                    if (closeValue >= temp.MinKiss && closeValue <= temp.MaxKiss)
                    {
                        break;
                    }
                }
                else
                {
                    if (null != m_CurTabTips_Kiss)
                    {
                        break;
                    }
                }
            }
            else
            {
                if (null != m_CurTabTips_Kiss)
                {
                    break;
                }
            }
        }

        if (null == m_CurTabTips_Kiss)
        {
            return;
        }
        Tab_PowerUpTipsFellowDisplay fellowDisplay = TableManager.GetPowerUpTipsFellowDisplayByID(m_CurTabTips_Kiss.DisplayId, 0);
        if (null == fellowDisplay)
        {
            return;
        }
        m_DisplayFellow = MakeDisplayFellow(fellowDisplay);
        if(null == m_DisplayFellow)
        {
            return;
        }

        m_TargetCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6550}", new object[] { m_DisplayFellow.GetCombatValue() });

        // Finds the close level that the target kiss value reaches. It keeps the Id of the last
        // enumerated close-level entry whose Value is at most TargetKiss. Example: entries with Id
        // 1, 2 and 3 at values 0, 100 and 300, with TargetKiss 250, give close level 2. If no
        // entry qualifies, the level stays 0.
        int closeLevel = 0;
        foreach (var item in TableManager.GetFellowCloseLevel())
        {
            if (null != item.Value[0] && item.Value[0].Value <= m_CurTabTips_Kiss.TargetKiss)
            {
                closeLevel = item.Value[0].Id;
            }
        }
        m_TargetInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6562}", new object[] { closeLevel });
        m_TargetFellow.Init_Fellow(m_DisplayFellow, OnFellowClick);

        // The markers compare raw close values, while the label shows the derived close level.
        m_TargetReach.SetActive(closeValue >= m_CurTabTips_Kiss.TargetKiss);
        m_TargetFail.SetActive(closeValue < m_CurTabTips_Kiss.TargetKiss);
    }
    
    /// <summary>
    /// The info label shows the close level from GetCloseLevel. The markers compare the raw
    /// CloseValue with TargetKiss, the same test the target side uses.
    /// </summary>
    public void UpdatePlayerFellowKiss()
    {
        Fellow curCalledFellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if (null == curCalledFellow || !curCalledFellow.IsValid())
        {
            m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", new object[] { (int)(0) });
            if (null != m_CurTabTips_Kiss) {
                m_TargetReach.SetActive(false);
                m_TargetFail.SetActive(true);
            }
            m_PlayerInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6588}", new object[] { });
            m_PlayerFellow.Init_Empty();
        }
        else
        {
            m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", new object[] { curCalledFellow.GetCombatValue() });
            if (null != m_CurTabTips_Kiss)
            {
                m_TargetReach.SetActive(curCalledFellow.CloseValue >= m_CurTabTips_Kiss.TargetKiss);
                m_TargetFail.SetActive(curCalledFellow.CloseValue < m_CurTabTips_Kiss.TargetKiss);
            }
            m_PlayerInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6562}", new object[] { curCalledFellow.GetCloseLevel() });
            m_PlayerFellow.Init_Fellow(curCalledFellow, OnFellowClick);
        }
    }

    /// <summary>
    /// The level aspect needs two bands to hold at once before its row search stops: fellow level
    /// within MinFellowLevel..MaxFellowLevel and main point within MinMainPoint..MaxMainPoint.
    /// </summary>
    public void UpdateTipsFellowLevel()
    {
        if( null == ObjManager.MainPlayer )
        {
            return;
        }

        int fellowLevel = 0;
        int mainPoint = 0;
        Fellow fellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if(null == fellow || !fellow.IsValid())
        {
            fellowLevel = 0;
            mainPoint = 0;
        }
        else
        {
            fellowLevel = fellow.Level;
            // The main point is the point total of the attribute that reports itself as main. The
            // checks run in the order Douzhi, Jianti, Lingdong, Zhongxin, so if more than one
            // reports true, the last one wins. If none does, the main point stays 0.
            if(fellow.IsDouzhiMainAttr())
            {
                mainPoint = fellow.Point_Douzhi;
            }
            if(fellow.IsJiantiMainAttr())
            {
                mainPoint = fellow.Point_Jianti;
            }
            if(fellow.IsLingdongMainAttr())
            {
                mainPoint = fellow.Point_Lingdong;
            }
            if(fellow.IsZhongxinMainAttr())
            {
                mainPoint = fellow.Point_Zhongxin;
            }
        }

        m_CurTabTips_Level = null;
        foreach (var item in TableManager.GetPowerUpTipsFellowLevel())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                continue;
            }
            Tab_PowerUpTipsFellowLevel temp = item.Value[0];
            if (null == temp)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level >= temp.MinLevel && ObjManager.MainPlayer.Level <= temp.MaxLevel)
            {
                if (ObjManager.MainPlayer.VipLevel >= temp.MinVip && ObjManager.MainPlayer.VipLevel <= temp.MaxVip)
                {
                    m_CurTabTips_Level = temp;

                    // The fellow-level band and the main-point band must both hold. If only one
                    // holds, the search goes on to the next row, and this row stays stored.
                    if (fellowLevel >= temp.MinFellowLevel && fellowLevel <= temp.MaxFellowLevel)
                    {
                        if (mainPoint >= temp.MinMainPoint && mainPoint <= temp.MaxMainPoint)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    if (null != m_CurTabTips_Level)
                    {
                        break;
                    }
                }
            }
            else
            {
                if (null != m_CurTabTips_Level)
                {
                    break;
                }
            }
        }
        if (null == m_CurTabTips_Level)
        {
            return;
        }

        Tab_PowerUpTipsFellowDisplay fellowDisplay = TableManager.GetPowerUpTipsFellowDisplayByID(m_CurTabTips_Level.DisplayId, 0);
        if (null == fellowDisplay)
        {
            return;
        }

        m_DisplayFellow = MakeDisplayFellow(fellowDisplay);
        if(null == m_DisplayFellow)
        {
            return;
        }

        m_TargetCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6550}", new object[] { m_DisplayFellow.GetCombatValue() });

        // Utils.GetLevelName turns the target fellow level into the text used as the first format
        // argument. The target main point is the second argument.
        string fellowLevelName = Utils.GetLevelName(m_CurTabTips_Level.TargetFellowLevel);
        m_TargetInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6565}", new object[] { fellowLevelName, m_CurTabTips_Level.TargetMainPoint });
        m_TargetFellow.Init_Fellow(m_DisplayFellow, OnFellowClick);

        // Reaching the target needs both values; falling short on either one shows the failed
        // marker. Example: fellow level 50 with main point 120, against targets 40 and 150, shows
        // failed.
        m_TargetReach.SetActive(fellowLevel >= m_CurTabTips_Level.TargetFellowLevel && mainPoint >= m_CurTabTips_Level.TargetMainPoint);
        m_TargetFail.SetActive(fellowLevel < m_CurTabTips_Level.TargetFellowLevel || mainPoint < m_CurTabTips_Level.TargetMainPoint);
    }

    public void UpdatePlayerFellowLevel()
    {
        Fellow curCalledFellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if (null == curCalledFellow || !curCalledFellow.IsValid())
        {
            m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", new object[] { (int)(0) });
            if (null != m_CurTabTips_Level) {
                m_TargetReach.SetActive(false);
                m_TargetFail.SetActive(true);
            }

            m_PlayerInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6588}", new object[] { });
            m_PlayerFellow.Init_Empty();
        }
        else
        {
            m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", new object[] { curCalledFellow.GetCombatValue() });
            // Computed here in the same attribute order as UpdateTipsFellowLevel, so both sides
            // agree on which point total counts.
            int mainPoint = 0;
            if(curCalledFellow.IsDouzhiMainAttr())
            {
                mainPoint = curCalledFellow.Point_Douzhi;
            }
            if(curCalledFellow.IsJiantiMainAttr())
            {
                mainPoint = curCalledFellow.Point_Jianti;
            }
            if(curCalledFellow.IsLingdongMainAttr())
            {
                mainPoint = curCalledFellow.Point_Lingdong;
            }
            if(curCalledFellow.IsZhongxinMainAttr())
            {
                mainPoint = curCalledFellow.Point_Zhongxin;
            }
            if (null != m_CurTabTips_Level)
            {
                m_TargetReach.SetActive(curCalledFellow.Level >= m_CurTabTips_Level.TargetFellowLevel && mainPoint >= m_CurTabTips_Level.TargetMainPoint);
                m_TargetFail.SetActive(curCalledFellow.Level < m_CurTabTips_Level.TargetFellowLevel || mainPoint < m_CurTabTips_Level.TargetMainPoint);
            }
            // The player side formats its own level name and main point with the same format
            // string as the target side, so both labels read alike.
            string fellowLevelName = Utils.GetLevelName(curCalledFellow.Level);
            m_PlayerInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6565}", new object[] { fellowLevelName, mainPoint });
            m_PlayerFellow.Init_Fellow(curCalledFellow, OnFellowClick);
        }
    }

    public void UpdateTipsFellowTrain()
    {
        if( null == ObjManager.MainPlayer )
        {
            return;
        }

        // Growth is a float, so the band checks and the target comparison are float comparisons. A
        // missing fellow counts as 0.
        float growth = 0f;
        Fellow fellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if(null == fellow || !fellow.IsValid())
        {
            growth = 0f;
        }
        else
        {
            growth = fellow.GrowthRate;
        }

        m_CurTabTips_Train = null;
        foreach (var item in TableManager.GetPowerUpTipsFellowTrain())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                continue;
            }
            Tab_PowerUpTipsFellowTrain data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level >= data.MinLevel && ObjManager.MainPlayer.Level <= data.MaxLevel)
            {
                if (ObjManager.MainPlayer.VipLevel >= data.MinVip && ObjManager.MainPlayer.VipLevel <= data.MaxVip)
                {
                    m_CurTabTips_Train = data;
                    // The row search stops once the growth lies inside MinGrowth..MaxGrowth. Both
                    // ends are inclusive, as in the other aspects.
                    if (growth >= data.MinGrowth && growth <= data.MaxGrowth)
                    {
                        break;
                    }
                }
                else
                {
                    if (null != m_CurTabTips_Train)
                    {
                        break;
                    }
                }
            }
            else
            {
                if (null != m_CurTabTips_Train)
                {
                    break;
                }
            }
        }

        if (null == m_CurTabTips_Train)
        {
            return;
        }
        Tab_PowerUpTipsFellowDisplay fellowDisplay = TableManager.GetPowerUpTipsFellowDisplayByID(m_CurTabTips_Train.DisplayId, 0);
        if(null == fellowDisplay)
        {
            return;
        }
        m_DisplayFellow = MakeDisplayFellow(fellowDisplay);
        if(null == m_DisplayFellow)
        {
            return;
        }

        m_TargetCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6550}", new object[] { m_DisplayFellow.GetCombatValue() });
        m_TargetInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6564}", new object[] { m_CurTabTips_Train.TargetGrowth });
        m_TargetFellow.Init_Fellow(m_DisplayFellow, OnFellowClick);

        m_TargetReach.SetActive(growth >= m_CurTabTips_Train.TargetGrowth);
        m_TargetFail.SetActive(growth < m_CurTabTips_Train.TargetGrowth);
    }
    /// <summary>
    /// Fills the player side for the train aspect. The markers compare GrowthRate with
    /// TargetGrowth, and the label shows the raw GrowthRate value.
    /// </summary>
    public void UpdatePlayerFellowTrain()
    {
        Fellow curCalledFellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if (null == curCalledFellow || !curCalledFellow.IsValid())
        {
            m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", new object[] { (int)(0) });
            if (null != m_CurTabTips_Train) {
                m_TargetReach.SetActive(false);
                m_TargetFail.SetActive(true);
            }
            m_PlayerInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6588}", new object[] { });
            m_PlayerFellow.Init_Empty();
        }
        else
        {
            m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", new object[] { curCalledFellow.GetCombatValue() });
            if (null != m_CurTabTips_Train)
            {
                m_TargetReach.SetActive(curCalledFellow.GrowthRate >= m_CurTabTips_Train.TargetGrowth);
                m_TargetFail.SetActive(curCalledFellow.GrowthRate < m_CurTabTips_Train.TargetGrowth);
            }
            m_PlayerInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6564}", new object[] { curCalledFellow.GrowthRate });
            m_PlayerFellow.Init_Fellow(curCalledFellow, OnFellowClick);
        }
    }

    public void UpdateTipsFellowSkill()
    {
        if( null == ObjManager.MainPlayer )
        {
            return;
        }
        
        // The skill count comes from GetSkillCount on the called fellow, or is 0 without a valid
        // fellow. It is tested against MinSkillCount..MaxSkillCount in the search below.
        int skillCount = 0;
        Fellow fellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if(null == fellow || !fellow.IsValid())
        {
            skillCount = 0;
        }
        else
        {
            skillCount = fellow.GetSkillCount();
        }
        
        m_CurTabTips_Skill = null;
        foreach (var item in TableManager.GetPowerUpTipsFellowSkill())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                continue;
            }
            Tab_PowerUpTipsFellowSkill data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level >= data.MinLevel && ObjManager.MainPlayer.Level <= data.MaxLevel)
            {
                if (ObjManager.MainPlayer.VipLevel >= data.MinVip && ObjManager.MainPlayer.VipLevel <= data.MaxVip)
                {
                    m_CurTabTips_Skill = data;
                    if (skillCount >= data.MinSkillCount && skillCount <= data.MaxSkillCount)
                    {
                        break;
                    }
                }
                else
                {
                    if (null != m_CurTabTips_Skill)
                    {
                        break;
                    }
                }
            }
            else
            {
                if (null != m_CurTabTips_Skill)
                {
                    break;
                }
            }
        }

        if (null == m_CurTabTips_Skill)
        {
            return;
        }
        Tab_PowerUpTipsFellowDisplay fellowDisplay = TableManager.GetPowerUpTipsFellowDisplayByID(m_CurTabTips_Skill.DisplayId, 0);
        if(null == fellowDisplay)
        {
            return;
        }
        m_DisplayFellow = MakeDisplayFellow(fellowDisplay);
        if(null == m_DisplayFellow)
        {
            return;
        }

        m_TargetCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6550}", new object[] { m_DisplayFellow.GetCombatValue() });
        m_TargetInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6563}", new object[] { m_CurTabTips_Skill.TargetSkillCount });
        m_TargetFellow.Init_Fellow(m_DisplayFellow, OnFellowClick);

        m_TargetReach.SetActive(skillCount >= m_CurTabTips_Skill.TargetSkillCount);
        m_TargetFail.SetActive(skillCount < m_CurTabTips_Skill.TargetSkillCount);
    }

    /// <summary>
    /// Fills the player side for the skill aspect. The skill count is read once and used both for
    /// the markers and for the info label.
    /// </summary>
    public void UpdatePlayerFellowSkill()
    {
        Fellow curCalledFellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if (null == curCalledFellow || !curCalledFellow.IsValid())
        {
            m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", new object[] { (int)(0) });
            if (null != m_CurTabTips_Skill) {
                m_TargetReach.SetActive(false);
                m_TargetFail.SetActive(true);
            }
            m_PlayerInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6588}", new object[] { 0 });
            m_PlayerFellow.Init_Empty();
        }
        else
        {
            m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", new object[] { curCalledFellow.GetCombatValue() });
            int skillCount = curCalledFellow.GetSkillCount();
            if (null != m_CurTabTips_Skill)
            {
                m_TargetReach.SetActive(skillCount >= m_CurTabTips_Skill.TargetSkillCount);
                m_TargetFail.SetActive(skillCount < m_CurTabTips_Skill.TargetSkillCount);
            }
            m_PlayerInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6563}", new object[] { skillCount });
            m_PlayerFellow.Init_Fellow(curCalledFellow, OnFellowClick);
        }
    }

    /// <summary>
    /// Builds a Fellow that exists only to be displayed, from one display entry: data id, star,
    /// growth, kiss value, the four Zizhi values, the main point and skill ids. It returns null
    /// only for a null entry.
    /// </summary>
    private Fellow MakeDisplayFellow(Tab_PowerUpTipsFellowDisplay tDisplay)
    {
        if(null == tDisplay)
        {
            return null;
        }
        Fellow fellow = new Fellow();
        fellow.DataId = tDisplay.DataId;
        fellow.StarLevel = tDisplay.Star;
        fellow.GrowthRate = tDisplay.GrowthRate;
        fellow.CloseValue = tDisplay.Kiss;
        fellow.Zizhi_Douzhi = tDisplay.ZiZhiDouZhi;
        // Each main-attribute check runs right after its Zizhi value is assigned, with the Zizhi
        // values still to come not yet set. The table's single MainPoint goes into the point field
        // of each attribute whose check passes at that step.
        if(fellow.IsDouzhiMainAttr())
        {
            fellow.Point_Douzhi = tDisplay.MainPoint;
        }
        fellow.Zizhi_Jianti = tDisplay.ZizhiJianti;
        if(fellow.IsJiantiMainAttr())
        {
            fellow.Point_Jianti = tDisplay.MainPoint;
        }
        fellow.Zizhi_Lingdong = tDisplay.ZizhiLingdong;
        if(fellow.IsLingdongMainAttr())
        {
            fellow.Point_Lingdong = tDisplay.MainPoint;
        }
        fellow.Zizhi_Zhongxin = tDisplay.ZizhiZhongxin;
        if(fellow.IsZhongxinMainAttr())
        {
            fellow.Point_Zhongxin = tDisplay.MainPoint;
        }

        // Copies skill ids up to the shorter of the fellow's skill array and the entry's skill
        // list. Slots beyond the entry's count keep their values from the Fellow constructor.
        for(int idx = 0; idx < fellow.Skills.Length && idx < tDisplay.getSkillIdCount(); ++idx)
        {
            fellow.Skills[idx] = tDisplay.GetSkillIdbyIndex(idx);
        }
        return fellow;
    }

    /// <summary>
    /// Opens the pet tips for the clicked fellow, passing the current static show type. Both the
    /// target widget and the player widget use this callback.
    /// </summary>
    void OnFellowClick(Fellow fellow)
    {
        PetTipsController.ShowPowerUpTipsFellow( fellow, m_ShowType );
    }

    /// <summary>
    /// Takes effect at the next OnEnable or the next explicit dispatcher call. It does not refresh
    /// a panel that is already open.
    /// </summary>
    public static void SetShowType(ShowType showType)
    {
        m_ShowType = showType;
    }

    /// <summary>
    /// Returns at the first row whose level and VIP ranges both hold the player. The final
    /// comparison repeats the lower-bound check that has just passed, so it is true there. A row
    /// with no entries ends the search with false, while a null first entry is skipped.
    /// </summary>
    public static bool IsShowTab_FellowStar()
    {
        if( null == ObjManager.MainPlayer )
        {
            return false;
        }

        foreach (var item in TableManager.GetPowerUpTipsFellowStar())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                return false;
            }
            Tab_PowerUpTipsFellowStar data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level < data.MinLevel || ObjManager.MainPlayer.Level > data.MaxLevel)
            {
                continue;
            }
            if (ObjManager.MainPlayer.VipLevel < data.MinVip || ObjManager.MainPlayer.VipLevel > data.MaxVip)
            {
                continue;
            }
            return ObjManager.MainPlayer.Level >= item.Value[0].MinLevel;
        }
        return false;
    }

    /// <summary>
    /// Judges the called fellow against the first row that fits the player's level and VIP level.
    /// It ignores the star band that the panel's own search also checks. Example: if rows A and B
    /// both fit and the fellow is inside B's band, the panel shows B's target, while this method
    /// uses A's TargetStar. Empty rows are skipped here.
    /// </summary>
    public static bool IsReachPower_FellowStar()
    {
        if( null == ObjManager.MainPlayer )
        {
            return false;
        }

        Fellow curCalledFellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if(null == curCalledFellow || !curCalledFellow.IsValid())
        {
            return false;
        }

        foreach (var item in TableManager.GetPowerUpTipsFellowStar())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                continue;
            }
            Tab_PowerUpTipsFellowStar data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level < data.MinLevel || ObjManager.MainPlayer.Level > data.MaxLevel)
            {
                continue;
            }
            if (ObjManager.MainPlayer.VipLevel < data.MinVip || ObjManager.MainPlayer.VipLevel > data.MaxVip)
            {
                continue;
            }
            return curCalledFellow.StarLevel >= data.TargetStar;
        }

        return false;
    }
    
    /// <summary>
    /// Same row test as IsShowTab_FellowStar, over the kiss table. An empty row returns false, and
    /// the first fitting row returns true.
    /// </summary>
    public static bool IsShowTab_FellowKiss()
    {
        if( null == ObjManager.MainPlayer )
        {
            return false;
        }

        foreach (var item in TableManager.GetPowerUpTipsFellowKiss())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                return false;
            }
            Tab_PowerUpTipsFellowKiss data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level < data.MinLevel || ObjManager.MainPlayer.Level > data.MaxLevel)
            {
                continue;
            }
            if (ObjManager.MainPlayer.VipLevel < data.MinVip || ObjManager.MainPlayer.VipLevel > data.MaxVip)
            {
                continue;
            }
            return ObjManager.MainPlayer.Level >= item.Value[0].MinLevel;
        }
        return false;
    }

    /// <summary>
    /// Compares the raw CloseValue with TargetKiss of the first row that fits the player's level
    /// and VIP level. No valid called fellow, or no fitting row, returns false.
    /// </summary>
    public static bool IsReachPower_FellowKiss()
    {
        if( null == ObjManager.MainPlayer )
        {
            return false;
        }

        Fellow curCalledFellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if(null == curCalledFellow || !curCalledFellow.IsValid())
        {
            return false;
        }

        foreach (var item in TableManager.GetPowerUpTipsFellowKiss())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                continue;
            }
            Tab_PowerUpTipsFellowKiss data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level < data.MinLevel || ObjManager.MainPlayer.Level > data.MaxLevel)
            {
                continue;
            }
            if (ObjManager.MainPlayer.VipLevel < data.MinVip || ObjManager.MainPlayer.VipLevel > data.MaxVip)
            {
                continue;
            }
            return curCalledFellow.CloseValue >= data.TargetKiss;
        }

        return false;
    }

    /// <summary>
    /// Same row test as IsShowTab_FellowStar, over the fellow-level table.
    /// </summary>
    public static bool IsShowTab_FellowLevel()
    {
        if( null == ObjManager.MainPlayer )
        {
            return false;
        }

        foreach (var item in TableManager.GetPowerUpTipsFellowLevel())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                return false;
            }
            Tab_PowerUpTipsFellowLevel data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level < data.MinLevel || ObjManager.MainPlayer.Level > data.MaxLevel)
            {
                continue;
            }
            if (ObjManager.MainPlayer.VipLevel < data.MinVip || ObjManager.MainPlayer.VipLevel > data.MaxVip)
            {
                continue;
            }
            return ObjManager.MainPlayer.Level >= item.Value[0].MinLevel;
        }
        return false;
    }

    /// <summary>
    /// The main point is chosen in the same attribute order as the panel uses. The first row that
    /// fits the player must have both its fellow-level target and its main-point target met.
    /// </summary>
    public static bool IsReachPower_FellowLevel()
    {
        if( null == ObjManager.MainPlayer )
        {
            return false;
        }

        Fellow curCalledFellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if(null == curCalledFellow || !curCalledFellow.IsValid())
        {
            return false;
        }
        int mainPoint = 0;
        if(curCalledFellow.IsDouzhiMainAttr())
        {
            mainPoint = curCalledFellow.Point_Douzhi;
        }
        if(curCalledFellow.IsJiantiMainAttr())
        {
            mainPoint = curCalledFellow.Point_Jianti;
        }
        if(curCalledFellow.IsLingdongMainAttr())
        {
            mainPoint = curCalledFellow.Point_Lingdong;
        }
        if(curCalledFellow.IsZhongxinMainAttr())
        {
            mainPoint = curCalledFellow.Point_Zhongxin;
        }

        foreach (var item in TableManager.GetPowerUpTipsFellowLevel())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                continue;
            }
            Tab_PowerUpTipsFellowLevel data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level < data.MinLevel || ObjManager.MainPlayer.Level > data.MaxLevel)
            {
                continue;
            }
            if (ObjManager.MainPlayer.VipLevel < data.MinVip || ObjManager.MainPlayer.VipLevel > data.MaxVip)
            {
                continue;
            }
            return curCalledFellow.Level >= data.TargetFellowLevel && mainPoint >= data.TargetMainPoint;
        }

        return false;
    }

    /// <summary>
    /// Same row test as IsShowTab_FellowStar, over the train table.
    /// </summary>
    public static bool IsShowTab_FellowTrain()
    {
        if( null == ObjManager.MainPlayer )
        {
            return false;
        }

        foreach (var item in TableManager.GetPowerUpTipsFellowTrain())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                return false;
            }
            Tab_PowerUpTipsFellowTrain data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level < data.MinLevel || ObjManager.MainPlayer.Level > data.MaxLevel)
            {
                continue;
            }
            if (ObjManager.MainPlayer.VipLevel < data.MinVip || ObjManager.MainPlayer.VipLevel > data.MaxVip)
            {
                continue;
            }
            return ObjManager.MainPlayer.Level >= item.Value[0].MinLevel;
        }
        return false;
    }

    /// <summary>
    /// Compares the float GrowthRate with TargetGrowth of the first row that fits the player's
    /// level and VIP level. Rows with no entries or a null first entry are skipped.
    /// </summary>
    public static bool IsReachPower_FellowTrain()
    {
        if( null == ObjManager.MainPlayer )
        {
            return false;
        }

        Fellow curCalledFellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if(null == curCalledFellow || !curCalledFellow.IsValid())
        {
            return false;
        }

        foreach (var item in TableManager.GetPowerUpTipsFellowTrain())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                continue;
            }
            Tab_PowerUpTipsFellowTrain data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level < data.MinLevel || ObjManager.MainPlayer.Level > data.MaxLevel)
            {
                continue;
            }
            if (ObjManager.MainPlayer.VipLevel < data.MinVip || ObjManager.MainPlayer.VipLevel > data.MaxVip)
            {
                continue;
            }
            return curCalledFellow.GrowthRate >= data.TargetGrowth;
        }

        return false;
    }

    /// <summary>
    /// Same row test as IsShowTab_FellowStar, over the skill table. An empty row ends the search
    /// with false.
    /// </summary>
    public static bool IsShowTab_FellowSkill()
    {
        if( null == ObjManager.MainPlayer )
        {
            return false;
        }

        foreach (var item in TableManager.GetPowerUpTipsFellowSkill())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                return false;
            }
            Tab_PowerUpTipsFellowSkill data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level < data.MinLevel || ObjManager.MainPlayer.Level > data.MaxLevel)
            {
                continue;
            }
            if (ObjManager.MainPlayer.VipLevel < data.MinVip || ObjManager.MainPlayer.VipLevel > data.MaxVip)
            {
                continue;
            }

            return ObjManager.MainPlayer.Level >= item.Value[0].MinLevel;
        }
        return false;
    }

    /// <summary>
    /// Compares the called fellow's GetSkillCount with TargetSkillCount of the first row that fits
    /// the player. No valid fellow, or no fitting row, returns false.
    /// </summary>
    public static bool IsReachPower_FellowSkill()
    {
        if( null == ObjManager.MainPlayer )
        {
            return false;
        }

        Fellow curCalledFellow = GameManager.PlayerDataPool.FellowPack.GetCurCalledFellow();
        if(null == curCalledFellow || !curCalledFellow.IsValid())
        {
            return false;
        }

        foreach (var item in TableManager.GetPowerUpTipsFellowSkill())
        {
            if (null == item.Value || item.Value.Count <= 0)
            {
                continue;
            }
            Tab_PowerUpTipsFellowSkill data = item.Value[0];
            if (null == data)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level < data.MinLevel || ObjManager.MainPlayer.Level > data.MaxLevel)
            {
                continue;
            }
            if (ObjManager.MainPlayer.VipLevel < data.MinVip || ObjManager.MainPlayer.VipLevel > data.MaxVip)
            {
                continue;
            }
            return curCalledFellow.GetSkillCount() >= data.TargetSkillCount;
        }

        return false;
    }
}
