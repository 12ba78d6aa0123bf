using UnityEngine;
using Games;

namespace Games.GlobeDefine
{
	/// <summary>
	/// Subindexes are grouped in blocks of 1000 per category, each with BEGIN and END aliases
	/// sharing the first and last member's value, so a category test is BEGIN &lt;= v &lt;= END.
	/// Adding a member past END needs END moved too.
	/// </summary>
	public enum STALL_FRAME_SUBINDEX
	{
	    SUBINDEX_BEGIN = 0,
	    SUBINDEX_WEAPON_BEGIN = 0,
	    SUBINDEX_WEAPON_JIAN = 0,
	    SUBINDEX_WEAPON_DAO = 1,
	    SUBINDEX_WEAPON_ZHANG = 2,
	    SUBINDEX_WEAPON_HUAN = 3,
	    SUBINDEX_WEAPON_END = 3,
	    SUBINDEX_EQUIP_BEGIN = 1000,
	    SUBINDEX_EQUIP_MAOZI = 1000,
	    SUBINDEX_EQUIP_YIFU = 1001,
	    SUBINDEX_EQUIP_KUZI = 1002,
	    SUBINDEX_EQUIP_HUWAN = 1003,
	    SUBINDEX_EQUIP_XIEZI = 1004,
	    SUBINDEX_EQUIP_END = 1004,
	    SUBINDEX_ATTACH_BEGIN = 2000,
	    SUBINDEX_ATTACH_JIEZHI = 2000,
	    SUBINDEX_ATTACH_XIANGLIAN = 2001,
	    SUBINDEX_ATTACH_HUFU = 2002,
	    SUBINDEX_ATTACH_YUPEI = 2003,
	    SUBINDEX_ATTACH_END = 2003,
	    SUBINDEX_MAGIC_BEGIN = 3000,
	    SUBINDEX_MAGIC_CHUJI = 3000,
	    SUBINDEX_MAGIC_ZHONGJI = 3001,
	    SUBINDEX_MAGIC_GAOJI = 3002,
	    SUBINDEX_MAGIC_END = 3002,
	    SUBINDEX_ENHANCE_BEGIN = 4000,
	    SUBINDEX_ENHANCE_LIANQI = 4000,
	    SUBINDEX_ENHANCE_WANBI = 4001,
	    SUBINDEX_ENHANCE_WANBI_JIPIN = 4002,
	    SUBINDEX_ENHANCE_WANBI_SHENPIN = 4003,
	    SUBINDEX_ENHANCE_JIXING = 4004,
	    SUBINDEX_ENHANCE_GUANZHU = 4005,
	    SUBINDEX_ENHANCE_GUANZHU_JIPIN = 4006,
	    SUBINDEX_ENHANCE_GUANZHU_SHENPIN = 4007,
	    SUBINDEX_ENHANCE_LONGLIN = 4008,
	    SUBINDEX_ENHANCE_END = 4008,
	    SUBINDEX_HANDMAKE_BEGIN = 5000,
	    SUBINDEX_HANDMAKE_CAIKUANG = 5000,
	    SUBINDEX_HANDMAKE_CAIKUANG_BANSHENG = 5001,
	    SUBINDEX_HANDMAKE_BULIE = 5002,
	    SUBINDEX_HANDMAKE_BULIE_BANSHENG = 5003,
	    SUBINDEX_HANDMAKE_CHUIDIAO = 5004,
	    SUBINDEX_HANDMAKE_CHUIDIAO_BANSHENG = 5005,
	    SUBINDEX_HANDMAKE_GRAPH = 5006,
	    SUBINDEX_HANDMAKE_END = 5006,
	    SUBINDEX_FELLOW_BEGIN = 6000,
	    SUBINDEX_FELLOW_12 = 6000,
	    SUBINDEX_FELLOW_35 = 6001,
	    SUBINDEX_FELLOW_50 = 6002,
	    SUBINDEX_FELLOW_60 = 6003,
	    SUBINDEX_FELLOW_70 = 6004,
	    SUBINDEX_FELLOW_80 = 6005,
	    SUBINDEX_FELLOW_90 = 6006,
	    SUBINDEX_FELLOW_END = 6006,
	    SUBINDEX_OTHER_BEGIN = 7000,
	    SUBINDEX_OTHER_1 = 7000,
	    SUBINDEX_OTHER_2 = 7001,
	    SUBINDEX_OTHER_3 = 7002,
	    SUBINDEX_OTHER_END = 7002,
	    SUBINDEX_ABOUT_FELLOW_BEGIN = 8000,
	    SUBINDEX_ABOUT_FELLOW_XUNYANG = 8000,
	    SUBINDEX_ABOUT_FELLOW_SHENGXING = 8001,
	    SUBINDEX_ABOUT_FELLOW_QINMI = 8002,
	    SUBINDEX_ABOUT_FELLOW_JINENGYU = 8003,
	    SUBINDEX_ABOUT_FELLOW_END = 8003,
	    SUBINDEX_ABOUT_MAGIC_BEGIN = 9000,
	    SUBINDEX_ABOUT_MAGIC_XUELIAN = 9000,
	    SUBINDEX_ABOUT_MAGIC_XILIAN = 9001,
	    SUBINDEX_ABOUT_MAGIC_JUQI = 9002,
	    SUBINDEX_ABOUT_MAGIC_CAILIAO = 9003,
	    SUBINDEX_ABOUT_MAGIC_END = 9003,
	    /// <summary>
	    /// One past the last used value, 9003, not a count of members, since the blocks leave gaps.
	    /// </summary>
	    SUBINDEX_MAX = 9004,
	}

	public enum SpecialItemID
	{
		NIEPANJINYIN = 22400,
		LANSEYAOJI = 22200,
		MASTER_MISHUANXIAN = 22413,
		MASTER_MISGUILD = 22414,
		MASTER_MISJIERI = 22420,
	}

	public enum TEAMINVITETYPE
	{
		TEAMINVITE_TYPE_NORMAL,
		TEAMINVITE_TYPE_COPYSCENE_YAOSHOU,
		TEAMINVITE_TYPE_COPYSCENE_SHOUSHEN,
		TEAMINVITE_TYPE_COPYSCENE_ZHENMOGUDONG,
		TEAMINVITE_TYPE_COPYSCENE_SHENWU,
		TEAMINVITE_TYPE_COPYSCENE_SCENE_MOSHENJIANGLIN,
	}
	
	public enum TEAMMEMBERTYPE
	{
		TEAMMEMBER_TYPE_NORMAL,
		TEAMMEMBER_TYPE_MERCENARY,
	}
	
	public enum TEAMMEMBERSTATE
	{
		TEAMMEMBER_STATE_NORMAL,
		TEAMMEMBER_STATE_FOLLOW,
		TEAMMEMBER_STATE_DROPLINE,
	}
	
	
	public enum STEP_TYPE
	{
		NORMAL,
		WATER,
	}


	public enum STALL_RECORD_TYPE
	{
	    /// <summary>
	    /// Values are fixed integers, so keep them unchanged when stored or exchanged as numbers.
	    /// </summary>
	    E_RECORD_INVALID = 0,
	    E_RECORD_BUY = 1,
	    E_RECORD_SELL = 2,
	    E_RECORD_SOLD = 3,
	    E_RECORD_CANCEL = 4,
	    E_RECORD_OVERTIME = 5,
	}
	
	public enum STALL_TYPE
	{
	    E_STALL_ITEM = 0,
	    E_STALL_FELLOW = 1,
	}
	
	/// <summary>
	/// Starts at 1, so 0 is no valid value type; later members count up from there, VALUE_STAR
	/// being 10.
	/// </summary>
	public enum STALL_VALUE_TYPE
	{
		VALUE_TREASURE = 1,
		VALUE_QUALITY,
		VALUE_PROFESSION,
		VALUE_COMMONID,
		VALUE_ATTR,
		VALUE_THIRDCLASS,
		VALUE_MINLV,
	    VALUE_COLOR,
		VALUE_RANK,
		VALUE_STAR,
	}
	
	/// <summary>
	/// INVALID is -1 so CHIEF lands on 0; MAX equals the count of real jobs, 3.
	/// </summary>
	public enum SWORDTEAM_JOB
	{
	    INVALID = -1,
	    CHIEF,
	    MEMBER,
	    RESERVE,
	    MAX,
	}
	
	/// <summary>
	/// HONGBAO_TYPE_MAX_COUNT is 3, one past the last real kind, so it can size arrays or bound
	/// loops.
	/// </summary>
	public enum TYPE
	{
	    HONGBAO_TYPE_NONE,
	    HONGBAO_TYPE_NORMAL,
	    HONGBAO_TYPE_LUCKY,
	    HONGBAO_TYPE_MAX_COUNT,
	}
		
	public enum STATICSYSTEMSHOP
	{
		SHOP_MEDICINE = 1,//药店
		SHOP_GENERAL = 2,//杂货店
		SHOP_EQUIPREFINE = 3,
		SHOP_EquipPerfusion = 4,
		SHOP_WeddingScene = 5,
		SHOP_MATERIAL = 6,
	}
	
	/// <summary>
	/// Values are single bits so kinds can be OR-ed into a mask, e.g. SELF|ENEMY = 0x5. New kinds
	/// must take the next unused bit.
	/// </summary>
	public enum TARGETTYPE
	{
	    TYPE_INVAILD = 0x0,
	    SELF = 0x1,
	    TEAMEM = 0x2,
	    ENEMY = 0x4,
	    FRIENDPLAYER = 0x8,
	    FRIENDCOMBATNPC = 0x10,
	}
	
	public enum YuanBaoShopExtraByType
	{
		YUANBAOSHOP_EXTRA_INVALID,	//非法
		YUANBAOSHOP_EXTRA_SENDFLOWER,//赠送玫瑰花
	}
	
	public enum ZHUXIANRANK_TYPE
	{
		TYPE_NOMAL = 0,	//普通
		TYPE_VIP = 1,
	}
	
	/// <summary>
	/// STRFILTER_MAX is the count of filter kinds, 4; add new kinds before it.
	/// </summary>
	public enum STRFILTER_TYPE
	{
	    STRFILTER_CHAT,
	    STRFILTER_NAME,
	    STRFILTER_MAIL,
	    STRFILTER_SPACE,
	    STRFILTER_MAX,
	}

    public enum TELEPORT_INSCENEID
    {
        TELEPORT_ZHENMOGUDONG = 1,              //真魔鬼洞
    }

}
