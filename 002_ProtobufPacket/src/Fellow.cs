/*
 * Holds the client-side state of one fellow record: BuildFromProtoFellow fills it from a
 * ProtobufPacket._FELLOW message, and CleanUp resets it to empty defaults. Most getters resolve
 * m_DataId, m_Astrology, m_StarLevel, m_Level or a close level through TableManager lookups with
 * subindex 0. When a row is missing they fall back to 0, -1, 1.0 or an empty string. The derived
 * numbers chain together: GetAttrByZz combines aptitude, allocated points, growth rate, level and
 * the star-level refix into the four primary attributes, and GetCombatValue multiplies their sum
 * by skill and close-level factors. Static helpers work from a data id alone, walking the weighted
 * astrology list through EnumAllAstrology to find the ranges across all astrologies. Several
 * lookups depend on the close-level and point tables enumerating in ascending order.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
public class Fellow
{
    private bool m_Called; // 是否被召唤
    /// <summary>
    /// ulong.MaxValue after CleanUp marks that no record has been loaded; only BuildFromProtoFellow
    /// or the Guid setter replace it.
    /// </summary>
    private ulong m_Guid;
    /// <summary>
    /// Row key into the FellowAttr table. GetFellowModleId uses the same number as a RoleBaseAttr
    /// key. The -1 set by CleanUp makes IsValid false and sends every FellowAttr getter to its
    /// fallback value.
    /// </summary>
    private int m_DataId;
    private string m_Name;
    private Int64 m_Exp;
    private int m_Level;
    /// <summary>
    /// Row key into the FellowAstrology table. It selects the aptitude and growth bounds and the
    /// Type number that the main and assist attribute checks test.
    /// </summary>
    private int m_Astrology;
    private int m_StarLevel;
    private float m_GrowthRate;
    /// <summary>
    /// Raw closeness amount. GetCloseLevel converts it to a level by comparing it against the table
    /// thresholds.
    /// </summary>
    private int m_CloseValue;
    private int m_Zizhi_Douzhi;
    private int m_Zizhi_Jianti;
    private int m_Zizhi_Zhongxin;
    private int m_Zizhi_Lingdong;
    /// <summary>
    /// Four skill slots, where -1 marks an empty slot that GetSkillCount and GetCombatValue skip.
    /// The Skills setter can swap in an array of another length, and every loop in this class is
    /// bounded by m_Skills.Length rather than by 4.
    /// </summary>
    private int[] m_Skills = new int[4];
    /// <summary>
    /// Count of bought points. GetTotalAvailablePoint adds it to the free points, and
    /// GetLeftPayPoint subtracts it from the table total.
    /// </summary>
    private int m_PayPoint;
    private int m_Point_Douzhi;
    private int m_Point_Jianti;
    private int m_Point_Zhongxin;
    private int m_Point_Lingdong;
	/// <summary>
	/// Absolute time on the same clock as GameManager.ServerAnsiTime. A value of 0 or less means
	/// GetLeftNoTradeTime reports no remaining wait.
	/// </summary>
	private Int64 m_nCanTradeTime = 0;

    public Fellow()
    {
        // Delegating to CleanUp gives a new object and a reset object the same defaults.
        CleanUp();
    }

    /// <summary>
    /// Level resets to 1 rather than 0; all other numeric fields reset to 0, and the id fields and
    /// skill slots reset to their "none" markers. Called is cleared here, but BuildFromProtoFellow
    /// never sets it.
    /// </summary>
    public void CleanUp()
    {
		m_Called = false;
        m_Guid = ulong.MaxValue;
        m_DataId = -1;
        m_Name = string.Empty;
        m_Exp = 0;
        m_Level = 1;
        m_Astrology = 0;
        m_StarLevel = 0;
        m_GrowthRate = 0;
        m_CloseValue = 0;
        m_Zizhi_Douzhi = 0;
        m_Zizhi_Jianti = 0;
        m_Zizhi_Lingdong = 0;
        m_Zizhi_Zhongxin = 0;
        // Resets whatever array m_Skills currently refers to, including one replaced through the
        // Skills setter, for its full length.
        for (int i = 0; i < m_Skills.Length; ++i)
        {
            m_Skills[i] = -1;
        }
        m_Point_Douzhi = 0;
        m_Point_Jianti = 0;
        m_Point_Lingdong = 0;
        m_Point_Zhongxin = 0;
        m_PayPoint = 0;
        m_nCanTradeTime = 0;
    }

    /// <summary>
    /// Both conditions are needed: a negative id skips the lookup entirely, and a non-negative id
    /// still fails when the FellowAttr table has no row for it.
    /// </summary>
    public bool IsValid()
    {
        if (m_DataId >= 0)
        {
            Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(m_DataId, 0);
            if (null != fellowAttrLine)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Overwrites every field except Called, which stays whatever the client last set, and Exp is
    /// taken as sent.
    /// </summary>
    public void BuildFromProtoFellow( ProtobufPacket._FELLOW fellow )
    {
        m_Guid = fellow.guid;
        m_DataId = fellow.dataid;
        m_Name = fellow.name;
        m_Exp = fellow.exp;
        m_Level = fellow.level;
        m_Astrology = fellow.astrology;
        m_StarLevel = fellow.starlevel;
        m_GrowthRate = fellow.growthrate;
        m_CloseValue = fellow.closevalue;
        m_Zizhi_Douzhi = fellow.zzdouzhi;
        m_Zizhi_Jianti = fellow.zzjianti;
        m_Zizhi_Lingdong = fellow.zzlingdong;
        m_Zizhi_Zhongxin = fellow.zzzhongxin;

        // Copies only as many skills as both sides hold. With 4 slots and a message carrying 2
        // ids, slots 2 and 3 keep their previous contents, for example -1 after CleanUp.
        for (int i = 0; i < m_Skills.Length && i < fellow.skillid.Count; ++i)
        {
            m_Skills[i] = fellow.skillid[i];
        }

        m_Point_Douzhi = fellow.pointdouzhi;
        m_Point_Jianti = fellow.pointjianti;
        m_Point_Lingdong = fellow.pointlingdong;
        m_Point_Zhongxin = fellow.pointzhongxin;
        m_PayPoint = fellow.paypoint;

        // An absent field resets the time to 0 instead of keeping the old value, so a restriction
        // from an earlier message does not carry over.
        if (fellow.has_cantradetime)
        {
            CanTradeTime = fellow.cantradetime;
        }
        else
        {
            CanTradeTime = 0;
        }
    }

    /// <summary>
    /// Returns true only when every compared field matches. Exp, Called and the trade time are not
    /// compared, so true means any change lies in those fields. No check returns early: every
    /// comparison runs, and any mismatch only clears result.
    /// </summary>
    public bool IsOnlyChangeExp(ProtobufPacket._FELLOW fellow)
    {
        bool result = true;

        if(m_Guid != fellow.guid)
        {
            result = false;
        }

        if(m_DataId != fellow.dataid)
        {
            result = false;
        }

        if(m_Name != fellow.name)
        {
            result = false; 
        }

        if(m_Level != fellow.level)
        {
            result = false;
        }

        if(m_Astrology != fellow.astrology)
        {
            result = false;
        }

        if(m_StarLevel != fellow.starlevel)
        {
            result = false;
        }

        // Compares with a 0.001 tolerance instead of exact float equality. For example, 1.2345
        // against 1.2350 differs by 0.0005 and counts as unchanged, while 1.234 against 1.236
        // differs by 0.002 and counts as changed.
        if( Math.Abs(m_GrowthRate - fellow.growthrate) > 0.001 )
        {
            result = false;
        }

        if(m_CloseValue != fellow.closevalue)
        {
            result = false;
        }

        if(m_Zizhi_Douzhi != fellow.zzdouzhi)
        {
            result = false;
        }

        if(m_Zizhi_Jianti != fellow.zzjianti)
        {
            result = false;
        }

        if (m_Zizhi_Lingdong != fellow.zzlingdong)
        {
            result = false;
        }

        if (m_Zizhi_Zhongxin != fellow.zzzhongxin)
        {
            result = false;
        }

        // Only slots present on both sides are compared; extra ids on either side are ignored, as
        // in BuildFromProtoFellow.
        for (int i = 0; i < m_Skills.Length && i < fellow.skillid.Count; ++i)
        {
            if (m_Skills[i] != fellow.skillid[i])
            {
                result = false;
            }
        }

		if(m_Point_Douzhi != fellow.pointdouzhi)
        {
            result = false;
        }

		if(m_Point_Jianti != fellow.pointjianti)
        {
            result = false;
        }

		if(m_Point_Zhongxin != fellow.pointzhongxin)
        {
            result = false;
        }

		if(m_Point_Lingdong != fellow.pointlingdong)
        {
            result = false;
        }

		if(m_PayPoint != fellow.paypoint)
        {
            result = false;
        }
        return result;
    }

	public bool Called
	{
		get { return m_Called; }
		set { m_Called = value; }
	}

    public ulong Guid
    {
        get { return m_Guid; }
        set { m_Guid = value; }
    }

    public int DataId
    {
        get { return m_DataId; }
        set { m_DataId = value; }
    }

    public string Name
    {
        get { return m_Name; }
        set { m_Name = value; }
    }

    public Int64 Exp
    {
        get { return m_Exp; }
        set { m_Exp = value; }
    }

    public int Level
    {
        get { return m_Level; }
        set { m_Level = value; }
    }

    public int Astrology
    {
        get { return m_Astrology; }
        set { m_Astrology = value; }
    }

    public int StarLevel
    {
        get { return m_StarLevel; }
        set { m_StarLevel = value; }
    }

    public float GrowthRate
    {
        get { return m_GrowthRate; }
        set { m_GrowthRate = value; }
    }

    public int CloseValue
    {
        get { return m_CloseValue; }
        set { m_CloseValue = value; }
    }

    public int Zizhi_Douzhi
    {
        get { return m_Zizhi_Douzhi; }
        set { m_Zizhi_Douzhi = value; }
    }

    public int Zizhi_Jianti
    {
        get { return m_Zizhi_Jianti; }
        set { m_Zizhi_Jianti = value; }
    }

    public int Zizhi_Zhongxin
    {
        get { return m_Zizhi_Zhongxin; }
        set { m_Zizhi_Zhongxin = value; }
    }

    public int Zizhi_Lingdong
    {
        get { return m_Zizhi_Lingdong; }
        set { m_Zizhi_Lingdong = value; }
    }

    /// <summary>
    /// The getter returns the live array, not a copy, so writing an element through it changes this
    /// fellow's slots directly.
    /// </summary>
    public int[] Skills
    {
        get { return m_Skills; }
        set { m_Skills = value; }
    }

    public int PayPoint
    {
        get { return m_PayPoint; }
        set { m_PayPoint = value; }
    }

    public int Point_Douzhi
    {
        get { return m_Point_Douzhi; }
        set { m_Point_Douzhi = value; }
    }

    public int Point_Jianti
    {
        get { return m_Point_Jianti; }
        set { m_Point_Jianti = value; }
    }

    public int Point_Zhongxin
    {
        get { return m_Point_Zhongxin; }
        set { m_Point_Zhongxin = value; }
    }

    public int Point_Lingdong
    {
        get { return m_Point_Lingdong; }
        set { m_Point_Lingdong = value; }
    }

	public Int64 CanTradeTime
	{
		get { return m_nCanTradeTime; }
		set { m_nCanTradeTime = value; }
	}

	/// <summary>
	/// Worked example: with CanTradeTime 5000 and server time 4200 the result is 800, in the units
	/// of that clock. The difference is not clamped, so it turns negative once the server clock
	/// passes CanTradeTime.
	/// </summary>
	public Int64 GetLeftNoTradeTime()
	{
		if ( CanTradeTime <= 0 )
		{
			return 0;
		}

		return CanTradeTime - GameManager.ServerAnsiTime;
	}

    public string GetIcon()
    {
        // Like the other FellowAttr getters, it returns an empty string when the row is missing.
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID( m_DataId, 0 );
        if (null != fellowAttrLine)
        {
            return fellowAttrLine.Icon;
        }

        return string.Empty;
    }

    public string GetAtlas()
    {
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID( m_DataId, 0 );
        if (null != fellowAttrLine)
        {
            return fellowAttrLine.Atlas;
        }

        return string.Empty;
    }

    /// <summary>
    /// Does nothing for a null sprite. When Games.Item.Item.GetAtals finds no atlas, the sprite
    /// also keeps its current atlas and name. The icon name is only applied together with an atlas
    /// that was found.
    /// </summary>
    public static void SetIcon(UISprite fellowIconSprite, string atalsName, string iconName)
    {
        if (null == fellowIconSprite)
        {
            return;
        }

        UIAtlas atals = Games.Item.Item.GetAtals(atalsName);
        if (null != atals)
        {
            fellowIconSprite.atlas = atals;
            fellowIconSprite.spriteName = iconName;
        }
    }

    /// <summary>
    /// Hands the row's Atlas and Icon to Games.Item.Item.SetIcon, not to the static overload above.
    /// Nothing happens for a null sprite or a missing FellowAttr row.
    /// </summary>
    public void SetIcon(UISprite fellowIconSprite)
    {
        if (null == fellowIconSprite)
        {
            return;
        }

        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(m_DataId, 0);
        if (null == fellowAttrLine)
        {
            return;
        }

		Games.Item.Item.SetIcon(fellowIconSprite, fellowAttrLine.Atlas, fellowAttrLine.Icon);
    }

    public int GetQuality()
    {
        // Returns 0 when the row is missing, which GetQualityIcon then maps through its default
        // branch.
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID( m_DataId, 0);
        if (null != fellowAttrLine)
        {
            return fellowAttrLine.Quality;
        }

        return 0;
    }

    public string GetQualityIcon()
    {
        // Each quality level maps to a sprite name, with LEVEL6 and LEVEL7 sharing the same name.
        // Any value outside the enum, including the 0 fallback from GetQuality, takes the default
        // branch.
        switch ((FellowQuality) GetQuality())
        {
            case FellowQuality.LEVEL1:
                return "q0";
            case FellowQuality.LEVEL2:
                return "q1";
            case FellowQuality.LEVEL3:
                return "q2";
            case FellowQuality.LEVEL4:
                return "q3";
            case FellowQuality.LEVEL5:
                return "q4";
            case FellowQuality.LEVEL6:
                return "q5";
            case FellowQuality.LEVEL7:
                return "q5";
            default:
                return "q0";
        }
    }

    public int GetCallLevel()
    {
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(m_DataId, 0);
        if (null != fellowAttrLine)
        {
            // Returns 0 when the row is missing, so IsFitForMainPlayer then accepts any main
            // player.
            return fellowAttrLine.CallLevel;
        }

        return 0;
    }

    public string GetDefaultName()
    {
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(m_DataId, 0);
        if (null != fellowAttrLine)
        {
            return fellowAttrLine.Name;
        }

        return string.Empty;
    }

    public int GetFakeObjId()
    {
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(m_DataId, 0);
        if (null != fellowAttrLine)
        {
            // Star level 9 is the threshold for the changed model. GetFellowModleId switches at
            // the same value, so the two methods agree on which model applies.
            if ( m_StarLevel >= 9 ) 
            {
                return fellowAttrLine.NewFakeObjId;
            }
            
            return fellowAttrLine.FakeObjId;
        }

        return -1;
    }

    // 转职后模型id，跟数据库不一样的，为了加载速度
    public int GetChangeModelFakeObjId()
    {
        // Unlike GetFakeObjId, this always returns NewFakeObjId whatever the current star level,
        // so callers can show the changed model ahead of time. It returns -1 when the row is
        // missing.
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(m_DataId, 0);
        if (null != fellowAttrLine)
        {
            return fellowAttrLine.NewFakeObjId;
        }

        return -1;
    }
    public int GetChangeModelId()
    {
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(m_DataId, 0);
        if (null != fellowAttrLine)
        {
            return fellowAttrLine.NewModleId;
        }

        return -1;
    }

    public int GetMaxDouzhi()
    {
        // The aptitude and growth bound getters below all read the row for the current
        // m_Astrology, and each returns 0 when that row is missing. Each call performs its own
        // table lookup.
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID( m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            return fellowAstrologyLine.DouzhiZZMax;
        }

        return 0;
    }

    public int GetMinDouzhi()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID( m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            return fellowAstrologyLine.DouzhiZZMin;
        }

        return 0;
    }

    public int GetMaxJianti()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID( m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            return fellowAstrologyLine.JiantiZZMax;
        }

        return 0;
    }

    public int GetMinJianti()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID( m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            return fellowAstrologyLine.JiantiZZMin;
        }

        return 0;
    }

    public int GetMaxZhongxin()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID( m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            return fellowAstrologyLine.ZhongxinZZMax;
        }

        return 0;
    }

    public int GetMinZhongxin()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID( m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            return fellowAstrologyLine.ZhongxinZZMin;
        }

        return 0;
    }

    public int GetMaxLingdong()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID( m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            return fellowAstrologyLine.LingdongZZMax;
        }

        return 0;
    }

    public int GetMinLingdong()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID( m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            return fellowAstrologyLine.LingdongZZMin;
        }

        return 0;
    }

    public float GetMaxGrowth()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID( m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            return fellowAstrologyLine.GrowthMax;
        }

        return 0;
    }

    public float GetMinGrowth()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID( m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            return fellowAstrologyLine.GrowthMin;
        }

        return 0;
    }

    public bool IsFitForMainPlayer()
    {
        // False when no main player exists yet. Otherwise the player's level must reach the call
        // level, which is 0 when the FellowAttr row is missing.
        if ((null != ObjManager.MainPlayer) && (ObjManager.MainPlayer.Level >= GetCallLevel()))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Combat value = sum of the four primary attributes × 127.7 × summed skill factors ÷ 4 ×
    /// close-level factor, truncated to int. Worked example: attributes summing to 400, skill
    /// factors totalling 2.0 and a close factor of 1.5 give 400 × 127.7 = 51080, × 2.0 = 102160, ÷
    /// 4 = 25540, × 1.5 = 38310.
    /// </summary>
    public int GetCombatValue()
    {
        // 一级    
        int primaryAttrTotalValue =
            GetAttr_Douzhi() +
            GetAttr_Jianti() +
            GetAttr_Zhongxin() +
            GetAttr_Lingdong();
        
        // 三级
        float thirdAttrTotalFactor = 0.0f;
        // Empty slots marked -1 are skipped. A fellow with no skills has a skill factor of 0, so
        // its combat value is 0 no matter what its attributes are.
        for(int skillIndex = 0; skillIndex < m_Skills.Length; ++skillIndex)
        {
            if( m_Skills[skillIndex] != -1 )
            {
                thirdAttrTotalFactor += GetSkillCombatFactor( m_Skills[skillIndex] );
            }
        }

        // 二级 
        float secondAttrTotalFactor = GetCloseLevelCombatFactor();
        
        // 战力
        int combatValue = (int)(primaryAttrTotalValue * 127.7 * thirdAttrTotalFactor / 4.0 * secondAttrTotalFactor );
        
        return combatValue;
    }

    public float GetSkillCombatFactor(int skillid)
    {
        // An unknown skill id contributes 0 to the combat factor rather than failing.
        Tab_FellowSkill fellowSkillLine = TableManager.GetFellowSkillByID( skillid, 0);
        if( null != fellowSkillLine )
        {
            return fellowSkillLine.CombatFactor;
        }

        return 0.0f;
    }

    public float GetCloseLevelCombatFactor()
    {
        // The factor comes from the close level derived from m_CloseValue. A missing row yields 0,
        // which also drives the combat value to 0.
        int level = GetCloseLevel();
        
        Tab_FellowCloseLevel fellowCloseLevelLine = TableManager.GetFellowCloseLevelByID( level, 0 );
        if( null != fellowCloseLevelLine )
        {
            return fellowCloseLevelLine.CombatFactor;
        }
        
        return 0.0f;
    }

    public float GetStarLevelAttrRefix()
    {
        // The fallback is 1.0 rather than 0. Because GetAttrByZz adds 1 to this value, a missing
        // star-level row doubles every attribute.
        Tab_FellowStarLevel fellowStarLevelLine = TableManager.GetFellowStarLevelByID( m_StarLevel, 0 );
        if(null != fellowStarLevelLine)
        {
            return fellowStarLevelLine.RefixRate;
        }
        
        return 1.0f;
    }
    
    /// <summary>
    /// Worked example: level 100, growth 1.0, aptitude 1000, point 10, refix 0.1. Then d1 = 69 and
    /// d2 = 1.0 × (20/69) × 125 ≈ 36.23; d3 = 0.7 and d4 = 1000 × (0.2/0.7) × 0.35 = 100. The
    /// attribute is (5 + 36.23 + 100 + 10) × 1.1 ≈ 166.35, which truncates to 166.
    /// </summary>
    public int GetAttrByZz(int zzValue, int point)
    {
        int level = m_Level;
        float levelAdd = 1.0f + GetStarLevelAttrRefix();
        // At level 0, d1 is 49, so the growth term is exactly 0. The growth contribution rises as
        // level raises d1.
        double d1 = 0.2 * level + 49;
        double d2 = m_GrowthRate * (1 - 49 / d1) * 125;
        // Likewise at level 0, d3 is 0.5, so the aptitude term is 0 and only the base value 5 and
        // the allocated points count.
        double d3 = 0.002 * level + 0.5;
        double d4 = zzValue * (1 - 0.5 / d3) * 0.35;
        double d5 = point;
        double attrValue = (5 /*基础值*/ + d2 + d4 + d5) * levelAdd;
        
        // The cast truncates toward zero, so 166.99 becomes 166.
        return (int)attrValue;
    }
    
    public int GetAttr_Douzhi()
    {
        return GetAttrByZz(Zizhi_Douzhi, Point_Douzhi);
    }
    
    public int GetAttr_Jianti()
    {
        return GetAttrByZz(Zizhi_Jianti, Point_Jianti);
    }
    
    public int GetAttr_Zhongxin()
    {
        return GetAttrByZz(Zizhi_Zhongxin, Point_Zhongxin);
    }
    
    public int GetAttr_Lingdong()
    {
        return GetAttrByZz(Zizhi_Lingdong, Point_Lingdong);
    }

    public int GetStarNeedItemNum()
    {
        // Keyed by the current star level, so the row gives the item cost of the step from this
        // level to the next. Returns 0 when there is no row.
        Tab_FellowStarLevel fellowStarLevelLine = TableManager.GetFellowStarLevelByID( m_StarLevel, 0 );
        if (null != fellowStarLevelLine)
        {
            return fellowStarLevelLine.NeedItemNum;
        }

        return 0;
    }
    
    // 拿到激活下一次升星需要的钱
    public int GetStarNeedSilverCoinNum()
    {
        // Reads the same current-star-level row as GetStarNeedItemNum, returning its coin cost or
        // 0 when the row is missing.
        Tab_FellowStarLevel fellowStarLevelLine = TableManager.GetFellowStarLevelByID( m_StarLevel, 0 );
        if (null != fellowStarLevelLine)
        {
            return fellowStarLevelLine.NeedCoinNum;
        }

        return 0;
    }

    // 拿到轮回
    public int GetSamsara()
    {
        Int32 samsara = 0;
        Int32 subLevel = 0;
        // Utils.CalcSamsara splits m_Level into two out values. This method returns the first and
        // GetSamsaraLevel returns the second.
        Utils.CalcSamsara( m_Level, ref samsara, ref subLevel );

        return samsara;
    }

    // 拿到轮回
    public int GetSamsaraLevel()
    {
        Int32 samsara = 0;
        Int32 subLevel = 0;
        Utils.CalcSamsara(m_Level, ref samsara, ref subLevel);
        
        return subLevel;
    }

    public int GetCloseLevel()
    {
        // Keeps the Id of the last row whose Value threshold does not exceed m_CloseValue, which
        // relies on ascending order. Worked example: with thresholds 0, 100 and 300 and a close
        // value of 150, the rows at 0 and 100 both pass, and the row at 100 is kept because it
        // comes later. A value below every threshold stays at 0.
        int closeLevel = 0;
        
        foreach (KeyValuePair<int, List<Tab_FellowCloseLevel> > pair in TableManager.GetFellowCloseLevel())
        {
            //NOTE: 这个表里面的数据都是从小到大的
            if( pair.Value[0].Value <= m_CloseValue )
            {
                closeLevel = pair.Value[0].Id;
            }
        }
        
        return closeLevel;
    }

    public int GetMaxCloseLevel()
    {
        // Returns the Id of the last row enumerated, which is the highest level under the
        // ascending order assumed above. It returns 0 for an empty table.
        int closeLevel = 0;
        
        foreach (KeyValuePair<int, List<Tab_FellowCloseLevel> > pair in TableManager.GetFellowCloseLevel())
        {
            //NOTE: 这个表里面的数据都是从小到大的
            closeLevel = pair.Value[0].Id;
        }
        
        return closeLevel;
    }
    public int GetNextCloseLevel()
    {
        // The +1 assumes close-level ids are consecutive. At the highest level the current level
        // is returned unchanged, so callers never get a level beyond the table.
        int closelevel = GetCloseLevel();
        if (closelevel == GetMaxCloseLevel())
            return closelevel;
        else
            return closelevel + 1;
    }

    public float GetSKillRateByCloseLevel(int closeLevel)
    {
        // Looks up an explicit level rather than the current one, so callers can preview the next
        // level's rate. Returns 0 when the row is missing.
        Tab_FellowCloseLevel closeLevelLine = TableManager.GetFellowCloseLevelByID( closeLevel, 0);

        if (null != closeLevelLine)
        {
            return closeLevelLine.SkillRate;
        }

        return 0.0f;
    }

    public int GetCloseValueByCloseLevel(int closeLevel)
    {
        // Returns the threshold that GetCloseLevel compares m_CloseValue against, or 0 when the
        // row is missing.
        Tab_FellowCloseLevel closeLevelLine = TableManager.GetFellowCloseLevelByID( closeLevel, 0 );
        
        if (null != closeLevelLine)
        {
            return closeLevelLine.Value;
        }
        
        return 0;
    }
    // UI上的捕获描述
    public string GetCatchDesc()
    {
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID( m_DataId, 0);
        if (null != fellowAttrLine)
        {
            return fellowAttrLine.CatchDesc;
        }

        return string.Empty;
    }

    public string GetLevelStr()
    {
        int samsara = 0;
        int subLevel = 0;
        Utils.CalcSamsara( m_Level, ref samsara, ref subLevel );
        // Chooses between two dictionary format keys depending on whether the samsara part is 0.
        // Both keys are formatted with the sub-level.
        if( 0 == samsara)
        {
            return StrDictionary.GetClientDictionaryString( "#{161}", subLevel  );
        }

        return StrDictionary.GetClientDictionaryString( "#{987}", subLevel  );
    }

    // 拿到升级经验
    public int GetMaxExp()
    {
        // Keyed by the current level, so it gives the experience needed to leave that level.
        // Returns 0 when the LevelUp row is missing.
        Tab_LevelUp levelUpLine = TableManager.GetLevelUpByID(m_Level, 0);
        if (null != levelUpLine)
        {
            return levelUpLine.FellowExpNeed;
        }

        return 0;
    }

    // 拿到星位字符串
    public string GetAstrologyName()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID( m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            return fellowAstrologyLine.Name;
        }

        return string.Empty;
    }

    // 拿到星位的类型ID
    public int GetAstrologyTypeId()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID(m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            // Returns -1 when the row is missing, so no Type value is matched by accident.
            return fellowAstrologyLine.Type;
        }
        
        return -1;
    }

    // 拿到小伙伴的原始配音ID
    public int GetSoundId()
    {
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(m_DataId, 0);
        if (null != fellowAttrLine)
        {
            return fellowAttrLine.SoundId;
        }
        
        return 0;
    }

    // 拿到小伙伴的原始职业ID
    public int GetClassId()
    {
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(m_DataId, 0);
        if (null != fellowAttrLine)
        {
            return fellowAttrLine.ClassId;
        }
        
        return 0;
    }

    // 静态的函数, 根据小伙伴的数据ID和升星数拿到小伙伴那锅模型ID
    public static int GetFellowModleId(int fellowDataId, int starLevel)
    {
        // At star level 9 or above, the model comes from FellowAttr.NewModleId. Below that, the
        // same id is looked up in the RoleBaseAttr table instead. Both paths return -1 when their
        // row is missing.
        if (starLevel >= 9)
        {
            Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID( fellowDataId, 0);
            if (null != fellowAttrLine)
            {
                return fellowAttrLine.NewModleId;
            }
        }
        else
        {
            Tab_RoleBaseAttr roleBaseAttrLine = TableManager.GetRoleBaseAttrByID( fellowDataId, 0);
            if (null != roleBaseAttrLine)
            {
                return roleBaseAttrLine.CharModelID;
            }
        }

        return -1;
    }

    // 温度最大有多少
    public static int GetMaxCloseValue()
    {
        // Under the same ascending-order assumption, the last row's threshold is the largest close
        // value the table defines. It returns 0 for an empty table.
        int closeValue = 0;

        foreach (KeyValuePair<int, List<Tab_FellowCloseLevel> > pair in TableManager.GetFellowCloseLevel())
        {
            //NOTE: 这个表里面的数据都是从小到大的
            closeValue = pair.Value[0].Value;
        }
        
        return closeValue;
    }

    // 判断小伙伴在摊位中是否可以显示
    public bool IsCanInStall()
    {
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(m_DataId, 0);
        if (null != fellowAttrLine)
        {
            // Requires a positive StallFellowID and a fellow that is not currently called. A
            // missing row always excludes the fellow.
            return (fellowAttrLine.StallFellowID > 0 && !Called);
        }

        return false;
    }

    // 拿到自己拥有的与目标技能一个基础技能的技能ID
    public int GetOwnSkillIdByBaseId(int baseId)
    {
        // Returns the first slot whose skill row shares baseId. Empty slots and ids with no row
        // never match, and -1 means no slot matched.
        for (int i = 0; i < m_Skills.Length; ++i)
        {
            int skillId = m_Skills[i];

            Tab_FellowSkill fellowSkillLine = TableManager.GetFellowSkillByID(skillId, 0);
            if (null != fellowSkillLine && fellowSkillLine.BaseId == baseId)
            {
                return skillId;
            }
        }

        return -1;
    }

    public bool IsOwnSameBaseSkill(int skillId)
    {
        // The check includes the skill itself, so it returns true when this fellow already owns
        // skillId. An unknown skillId returns false without scanning the slots.
        Tab_FellowSkill fellowSkillLine = TableManager.GetFellowSkillByID(skillId, 0);
        if ( null != fellowSkillLine )
        {
            for (int i = 0; i < m_Skills.Length; ++i)
            {
                int ownSkillId = m_Skills[i];
                
                Tab_FellowSkill ownFellowSkillLine = TableManager.GetFellowSkillByID(ownSkillId, 0);
                if (null != ownFellowSkillLine && ownFellowSkillLine.BaseId == fellowSkillLine.BaseId)
                {
                    return true;
                }
            }
        }

        return false;
    }

    public int GetSameTypeSkillNum(int skillId)
    {
        int num = 0;
        
        // Counts owned slots whose skill Type equals that of skillId, including skillId itself if
        // it is owned. It returns 0 when skillId has no row.
        Tab_FellowSkill fellowSkillLine = TableManager.GetFellowSkillByID(skillId, 0);
        if(null != fellowSkillLine)
        {
            for (int i = 0; i < m_Skills.Length; ++i)
            {
                int ownSkillId = m_Skills[i];
                
                Tab_FellowSkill ownFellowSkillLine = TableManager.GetFellowSkillByID(ownSkillId, 0);
                if( null != ownFellowSkillLine && ownFellowSkillLine.Type == fellowSkillLine.Type)
                {
                    ++num;
                }
            }
        }

        return num;
    }

    /// <summary>
    /// The limit is two skills of one type. An unknown skill counts 0, so it is never reported as
    /// full.
    /// </summary>
    public bool IsSameTypeSkillFull(int skillId)
    {
        // 相同类型的技能数
        int sameTypeNum = GetSameTypeSkillNum(skillId);
        
        // 有两个相同类型技能, 自然是满了
        return (sameTypeNum >= 2);
    }

    // 静态的:拿到该小伙伴的全体星相最小成长率
    public static float GetTotalMinGrowth(int fellowid)
    {
        // Zero serves as the "nothing found yet" marker, so the first row always replaces it, and
        // an empty enumeration returns 0.
        float minGrowth = 0.0f;
        foreach (Tab_FellowAstrology fellowAstrologyLine in EnumAllAstrology(fellowid))
        {
            if (null != fellowAstrologyLine)
            {
                // The tolerance test stands in for an exact float comparison with the zero marker.
                if ((Math.Abs(minGrowth) < 0.0001f) || (fellowAstrologyLine.GrowthMin < minGrowth))
                {
                    minGrowth = fellowAstrologyLine.GrowthMin;
                }
            }
        }
        return minGrowth;
    }
    
    public static float GetTotalMaxGrowth(int fellowid)
    {
        // Mirrors GetTotalMinGrowth, with zero as the unset marker and the largest GrowthMax kept.
        float maxGrowth = 0.0f;
        foreach (Tab_FellowAstrology fellowAstrologyLine in EnumAllAstrology(fellowid))
        {
            if (null != fellowAstrologyLine)
            {
                if ((Math.Abs(maxGrowth) < 0.0001f) || (fellowAstrologyLine.GrowthMax > maxGrowth))
                {
                    maxGrowth = fellowAstrologyLine.GrowthMax;
                }
            }
        }
        return maxGrowth;
    }

    /// <summary>
    /// The six integer range helpers below follow the growth pattern. An accumulator of 0 means
    /// unset, any row replaces it, and after that only a smaller minimum or a larger maximum does.
    /// A fellow id with no FellowAttr row or no weighted astrologies yields 0.
    /// </summary>
    public static int GetTotalMinDouzhi(int fellowid)
    {
        //杀气
        int minDouzhi = 0;
        foreach (Tab_FellowAstrology fellowAstrologyLine in EnumAllAstrology(fellowid))
        {
            if (null != fellowAstrologyLine)
            {
                if( minDouzhi == 0 || (fellowAstrologyLine.DouzhiZZMin < minDouzhi))
                {
                    minDouzhi = fellowAstrologyLine.DouzhiZZMin;
                }
            }
        }
        return minDouzhi;
    }

    /// <summary>
    /// Keeps the largest DouzhiZZMax across the enumerated astrologies.
    /// </summary>
    public static int GetTotalMaxDouzhi(int fellowid)
    {

        int maxDouzhi = 0;
        foreach (Tab_FellowAstrology fellowAstrologyLine in EnumAllAstrology(fellowid))
        {
            if (null != fellowAstrologyLine)
            {
                if( maxDouzhi == 0 || (fellowAstrologyLine.DouzhiZZMax > maxDouzhi))
                {
                    maxDouzhi = fellowAstrologyLine.DouzhiZZMax;
                }
            }
        }
        return maxDouzhi;
    }

 

    public static int GetTotalMinJianti(int fellowid)
    {

        int minJianti = 0;
        foreach (Tab_FellowAstrology fellowAstrologyLine in EnumAllAstrology(fellowid))
        {
            if (null != fellowAstrologyLine)
            {
                if( minJianti == 0 || (fellowAstrologyLine.JiantiZZMin < minJianti))
                {
                    minJianti = fellowAstrologyLine.JiantiZZMin;
                }
            }
        }
        return minJianti;
    }

    public static int GetTotalMaxJianti(int fellowid)
    {

        int maxJianti = 0;
        foreach (Tab_FellowAstrology fellowAstrologyLine in EnumAllAstrology(fellowid))
        {
            if (null != fellowAstrologyLine)
            {
                if( maxJianti == 0 || (fellowAstrologyLine.JiantiZZMax > maxJianti))
                {
                    maxJianti = fellowAstrologyLine.JiantiZZMax;
                }
            }
        }
        return maxJianti;
    }

    public static int GetTotalMinZhongxin(int fellowid)
    {

        int minZhongxin = 0;
        foreach (Tab_FellowAstrology fellowAstrologyLine in EnumAllAstrology(fellowid))
        {
            if (null != fellowAstrologyLine)
            {
                if( minZhongxin == 0 || (fellowAstrologyLine.ZhongxinZZMin < minZhongxin))
                {
                    minZhongxin = fellowAstrologyLine.ZhongxinZZMin;
                }
            }
        }
        return minZhongxin;
    }
    
    public static int GetTotalMaxZhongxin(int fellowid)
    {

        int maxZhongxin = 0;
        foreach (Tab_FellowAstrology fellowAstrologyLine in EnumAllAstrology(fellowid))
        {
            if (null != fellowAstrologyLine)
            {
                if( maxZhongxin == 0 || (fellowAstrologyLine.ZhongxinZZMax > maxZhongxin))
                {
                    maxZhongxin = fellowAstrologyLine.ZhongxinZZMax;
                }
            }
        }
        return maxZhongxin;
    }

    public static int GetTotalMinLingdong(int fellowid)
    {

        int minLingdong = 0;
        foreach (Tab_FellowAstrology fellowAstrologyLine in EnumAllAstrology(fellowid))
        {
            if (null != fellowAstrologyLine)
            {
                if( minLingdong == 0 || (fellowAstrologyLine.LingdongZZMin < minLingdong))
                {
                    minLingdong = fellowAstrologyLine.LingdongZZMin;
                }
            }
        }
        return minLingdong;
    }
    
    public static int GetTotalMaxLingdong(int fellowid)
    {

        int maxLingdong = 0;
        foreach (Tab_FellowAstrology fellowAstrologyLine in EnumAllAstrology(fellowid))
        {
            if (null != fellowAstrologyLine)
            {
                if( maxLingdong == 0 || (fellowAstrologyLine.LingdongZZMax > maxLingdong))
                {
                    maxLingdong = fellowAstrologyLine.LingdongZZMax;
                }
            }
        }
        return maxLingdong;
    }

    // 遍历该小伙伴的所有星相
    public static IEnumerable<Tab_FellowAstrology> EnumAllAstrology(int fellowid)
    {
        // Yields lazily, so every GetTotal* call repeats the lookups. An unknown fellow id yields
        // nothing.
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(fellowid, 0);
        if( null != fellowAttrLine )
        {
            int index = 0;
            // Stops at the shorter of the astrology and weight lists, so an id without a matching
            // weight entry is never read.
            while (index < fellowAttrLine.getAstrologyCount() && index < fellowAttrLine.getAstrologyWeightCount() )
            {
                // Only astrologies with positive weight are yielded. Ids whose FellowAstrology row
                // is missing are skipped silently.
                if( fellowAttrLine.GetAstrologyWeightbyIndex(index) > 0)
                {
                    int astrologyid = fellowAttrLine.GetAstrologybyIndex(index);
                    
                    Tab_FellowAstrology astrologyLine = TableManager.GetFellowAstrologyByID(astrologyid, 0);
                    if (null != astrologyLine)
                    {
                        yield return astrologyLine;
                    }
                }
                ++index;
            }
        }
    }

    // 可用的天赋点个数
    public int GetTotalAvailablePoint()
    {
        // Worked example: point rows with Id 1, 10 and 20 give 2, 3 and 5 free points. At level 15
        // the first two apply, giving 5; adding 4 bought points gives 9, and subtracting 6
        // allocated points leaves 3. The result is not clamped at 0.
        int totalPoint = 0;

        // 免费的总天赋
        foreach (KeyValuePair<int, List<Tab_FellowPoint>> pair in TableManager.GetFellowPoint())
        {
            if( pair.Value[0].Id <= m_Level )
            {
                totalPoint += pair.Value[0].FreePoint;
            }
            else
            {
                // Stopping at the first row above the level assumes the point table enumerates in
                // ascending Id order. Any later row would be skipped even if it qualified.
                break;
            }
        }

        // 加上商城中的
        totalPoint += m_PayPoint;

        // 减去已点的
        totalPoint -= m_Point_Douzhi;
        totalPoint -= m_Point_Jianti;
        totalPoint -= m_Point_Zhongxin;
        totalPoint -= m_Point_Lingdong;

        return totalPoint;
    }

    public bool IsAvailablePointForRedPoint()
    {
        // Requires a level above 30 as well as a positive point balance.
        if ((m_Level > 30) && (GetTotalAvailablePoint() > 0))
        {
            return true;
        }

        return false;
    }

    // 在商城中打折的天赋点个数
    public int GetLeftPayPoint()
    {
        // Sums each reached row's PayPoint with the same ascending walk and early stop, then
        // subtracts what has already been bought. The result is not clamped.
        int payPoint = 0;
        
        foreach (KeyValuePair<int, List<Tab_FellowPoint>> pair in TableManager.GetFellowPoint())
        {
            if ( pair.Value[0].Id <= m_Level )
            {
                payPoint += pair.Value[0].PayPoint;
            }
            else
            {
                break;
            }
        }

        payPoint -= PayPoint;

        return payPoint;
    }

    public int GetPointRecommendDict()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID(m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            // Returns the dictionary id from the astrology row, or -1 when the row is missing.
            return fellowAstrologyLine.PointRecommendDict;
        }

        return -1;
    }

    // 是否为斗志的星相
    public bool IsDouzhiMainAttr()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID(m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            // The main attribute groups split Type values 1 to 12 into four disjoint triples: 1-3
            // here, 10-12 for Jianti, 7-9 for Zhongxin and 4-6 for Lingdong. At most one main
            // check is true for a given row.
            if (1 == fellowAstrologyLine.Type
                || 2 == fellowAstrologyLine.Type
                || 3 == fellowAstrologyLine.Type)
            {
                return true;
            }
        }
        
        return false;
    }
    
    // 是否为僵体的星相
    public bool IsJiantiMainAttr()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID(m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            if (10 == fellowAstrologyLine.Type
                || 11 == fellowAstrologyLine.Type
                || 12 == fellowAstrologyLine.Type)
            {
                return true;
            }
        }
        
        return false;
    }
    
    // 是否为忠心的星相
    public bool IsZhongxinMainAttr()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID(m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            if (7 == fellowAstrologyLine.Type
                || 8 == fellowAstrologyLine.Type
                || 9 == fellowAstrologyLine.Type)
            {
                return true;
            }
        }
        
        return false;
    }
    
    // 是否为灵动的星相
    public bool IsLingdongMainAttr()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID(m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            if (4 == fellowAstrologyLine.Type
                || 5 == fellowAstrologyLine.Type
                || 6 == fellowAstrologyLine.Type)
            {
                return true;
            }
        }
        
        return false;
    }

    public bool IsDouzhiAssistAttr()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID(m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            // The assist groups use a different disjoint split of 1 to 12: 5, 9 and 10 here; 1, 6
            // and 7 for Jianti; 3, 4 and 11 for Zhongxin; 2, 8 and 12 for Lingdong. For example,
            // Type 1 has main Douzhi and assist Jianti.
            if (5 == fellowAstrologyLine.Type
                || 9 == fellowAstrologyLine.Type
                || 10 == fellowAstrologyLine.Type)
            {
                return true;
            }
        }
        
        return false;
    }
    
    // 是否为僵体的星相
    public bool IsJiantiAssistAttr()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID(m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            if (1 == fellowAstrologyLine.Type
                || 6 == fellowAstrologyLine.Type
                || 7 == fellowAstrologyLine.Type)
            {
                return true;
            }
        }
        
        return false;
    }
    
    // 是否为忠心的星相
    public bool IsZhongxinAssistAttr()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID(m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            if (3 == fellowAstrologyLine.Type
                || 4 == fellowAstrologyLine.Type
                || 11 == fellowAstrologyLine.Type)
            {
                return true;
            }
        }
        
        return false;
    }
    
    // 是否为灵动的星相
    public bool IsLingdongAssistAttr()
    {
        Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID(m_Astrology, 0);
        if (null != fellowAstrologyLine)
        {
            if (2 == fellowAstrologyLine.Type
                || 8 == fellowAstrologyLine.Type
                || 12 == fellowAstrologyLine.Type)
            {
                return true;
            }
        }
        
        return false;
    }
    
    // 得到主属性的自质的值
    public int GetMainZzValue()
    {
        // Because the main groups are disjoint, the order of these branches does not change the
        // result. A missing row or a Type outside 1 to 12 returns 0. Each check performs its own
        // astrology lookup.
        if (IsDouzhiMainAttr())
        {
            return m_Zizhi_Douzhi;
        }
        else if (IsJiantiMainAttr())
        {
            return m_Zizhi_Jianti;
        }
        else if (IsZhongxinMainAttr())
        {
            return m_Zizhi_Zhongxin;
        }
        else if (IsLingdongMainAttr())
        {
            return m_Zizhi_Lingdong;
        }
        
        return 0;
    }
    
    // 得到主属性名字
    public string GetMainAttrName()
    {
        if (IsDouzhiMainAttr())
        {
            return StrDictionary.GetClientDictionaryString("#{1166}");
        }
        else if (IsJiantiMainAttr())
        {
            return StrDictionary.GetClientDictionaryString("#{1167}");
        }
        else if (IsZhongxinMainAttr())
        {
            return StrDictionary.GetClientDictionaryString("#{1168}");
        }
        else if (IsLingdongMainAttr())
        {
            return StrDictionary.GetClientDictionaryString("#{1169}");
        }
        
        // The fallback repeats the first branch's dictionary key, so an unmatched or missing
        // astrology shows the same name as Douzhi.
        return StrDictionary.GetClientDictionaryString("#{1166}");
    }
    
    // 得到副属性
    public string GetAssistAttrName()
    {
        if (IsDouzhiAssistAttr())
        {
            return StrDictionary.GetClientDictionaryString("#{1166}");
        }
        else if (IsJiantiAssistAttr())
        {
            return StrDictionary.GetClientDictionaryString("#{1167}");
        }
        else if (IsZhongxinAssistAttr())
        {
            return StrDictionary.GetClientDictionaryString("#{1168}");
        }
        else if (IsLingdongAssistAttr())
        {
            return StrDictionary.GetClientDictionaryString("#{1169}");
        }
        
        // Like GetMainAttrName, an unmatched assist group falls back to the first key.
        return StrDictionary.GetClientDictionaryString("#{1166}");
    }
    
    // 高于自己星相的自质上限和成长率
    public bool IsHighTrainedValueFellow()
    {
        // Both comparisons are strict, and both must hold. With a missing FellowAttr row, both
        // thresholds become 0, so any positive main aptitude and growth rate qualify.
        if (GetMainZzValue() > GetHighMainZzValue()
            && m_GrowthRate > GetHighGrowthRateValue())
        {
            return true;
        }
        
        return false;
    }
    
    public int GetHighMainZzValue()
    {
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(m_DataId, 0);
        if (null != fellowAttrLine)
        {
            // Reads the main aptitude threshold from the FellowAttr row, or returns 0 when the row
            // is missing.
            return fellowAttrLine.MainZzHighValue;
        }

        return 0;
    }

    public float GetHighGrowthRateValue()
    {
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(m_DataId, 0);
        if (null != fellowAttrLine)
        {
            return fellowAttrLine.GrowthRateHighValue;
        }

        return 0;
    }

    public int GetSkillCount()
    {
        int iNumSkill = 0;
        // Counts slots not marked -1, so it counts ids without a table row too.
        for(int i = 0; i < m_Skills.Length; ++i)
        {
            if ( m_Skills[i] != -1 )
            {
                iNumSkill++;
            }
        }

        return iNumSkill;
    }

    // static
    // 返回小伙伴的类型：输出、防御、辅助、灵活
    public static string GetFellowTypeString(int fellowId)
    {
        Tab_FellowAttr fellowAttrLine = TableManager.GetFellowAttrByID(fellowId, 0);
        if (null != fellowAttrLine)
        {
            // The fellow type comes only from astrology slot 0, whatever its weight. It uses the
            // same Type triples as the main attribute checks, but tests them in a different order
            // and maps them to their own dictionary keys. An unknown fellow, a missing row or an
            // unmatched Type returns an empty string.
            Tab_FellowAstrology fellowAstrologyLine = TableManager.GetFellowAstrologyByID(fellowAttrLine.GetAstrologybyIndex(0), 0);
            if (null != fellowAstrologyLine)
            {
                if (1 == fellowAstrologyLine.Type
                    || 2 == fellowAstrologyLine.Type
                    || 3 == fellowAstrologyLine.Type)
                {
                    return StrDictionary.GetClientDictionaryString("#{6291}");
                }
                else if (10 == fellowAstrologyLine.Type
                    || 11 == fellowAstrologyLine.Type
                    || 12 == fellowAstrologyLine.Type)
                {
                    return StrDictionary.GetClientDictionaryString("#{6292}");
                }
                else if (4 == fellowAstrologyLine.Type
                    || 5 == fellowAstrologyLine.Type
                    || 6 == fellowAstrologyLine.Type)
                {
                    return StrDictionary.GetClientDictionaryString("#{6293}");
                }
                else if (7 == fellowAstrologyLine.Type
                    || 8 == fellowAstrologyLine.Type
                    || 9 == fellowAstrologyLine.Type)
                {
                    return StrDictionary.GetClientDictionaryString("#{6294}");
                }
            }
        }

        return string.Empty;
    }
}
