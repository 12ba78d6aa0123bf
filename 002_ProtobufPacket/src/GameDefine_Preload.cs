/// <summary>
/// 效果预加载
/// </summary>

public class GameDefine_Preload
{
	/// <summary>
	/// Each array lists effect resource names as plain strings; order and duplicates are exactly as
	/// written, and nothing in this class checks them. The arrays are public static fields without
	/// readonly, so any code can replace an array or overwrite an entry, and every later reader
	/// sees the change. This list mixes qingyun_ names with xp_qingyun_ names and two entries,
	/// LongTX and LongTX01, that carry no such prefix, so selecting names by prefix would miss some
	/// of them.
	/// </summary>
	public static string[] effectQingYun = {
										"qingyun_attack_001",
										"qingyun_attack_002",
										"qingyun_attack_003",
										"qingyun_attack_zidan_001",
										"qingyun_attack_zidan_003",
										"qingyun_pomojianjue_001",
										"qingyun_pomojianjue_002",
										"qingyun_pomojianjue_003",
										"qingyun_huanleijue_001",
										"qingyun_huanleijue_002",
										"qingyun_huanleijue_003",
										"qingyun_tianxuanbing_001",
										"qingyun_tianxuanbing_003",
										"qingyun_xiaoyaoyou_001",
										"qingyun_shenjianyulei_start002",
										"qingyun_shenjianyulei_loop001",
										"qingyun_shenjianyulei_loop002",
										"xp_qingyun_jineng_001",
										"xp_qingyun_jineng_002",
										"xp_qingyun_jineng_004",
										"xp_qingyun_wuqidian_001",
										"LongTX",
										"LongTX01"
	};

	/// <summary>
	/// Most entries start with tianyin_jn_, but the jingtuzhenyan pair lacks the jn_ part and the
	/// last two start with xp_skill_tianyin_, so no single prefix covers the whole list.
	/// </summary>
	public static string[] effectTianYin = {
										"tianyin_jn_sanduanji_01",
										"tianyin_jn_sanduanji_02",
										"tianyin_jn_sanduanji_03",
										"tianyin_jn_sanduanji_04",
										"tianyin_jn_kuhaiwubian_01",
										"tianyin_jn_kuhaiwubian_02",
										"tianyin_jn_songjing_01",
										"tianyin_jn_songjing_02",
										"tianyin_jn_tianwubaolun_01",
										"tianyin_jn_tianwubaolun_02",
										"tianyin_jingtuzhenyan_01",
										"tianyin_jingtuzhenyan_02",
										"tianyin_jn_pomomiyan_01",
										"tianyin_jn_leiyinfayu_01",
										"tianyin_jn_leiyinfayu_02",
										"tianyin_jn_leiyinfayu_03",
										"tianyin_jn_yinguoxunhuan_01",
										"tianyin_jn_wangshengzhou_01",
										"tianyin_jn_wangshengzhou_fuhuo",
										"tianyin_jn_dafanbanruo_01",
										"tianyin_jn_wuliangzhenyan_01",
										"tianyin_jn_wuliangzhenyan_02",
										"tianyin_jn_wanxiangshengfo_01",
										"xp_skill_tianyin_001",
										"xp_skill_tianyin_002"
	};

	/// <summary>
	/// Most names end in a three-digit counter, but the mingwangjiangshi pair starts at _000, and
	/// the last two use the xp_guiwang_ form.
	/// </summary>
	public static string[] effectGuiWang = {
		"guiwang_attack_001",
		"guiwang_attack_002",
		"guiwang_attack_003",
		"guiwang_huoyandao_001",
		"guiwang_huoyandao_002",
		"guiwang_xiuluozhan_001",
		"guiwang_xiuluozhan_002",
		"guiwang_xiuluozhan_003",
		"guiwang_tianmowu_001",
		"guiwang_tianmowu_002",
		"guiwang_zhuifengzhou_001",
		"guiwang_batianlusha_001",
		"guiwang_batianlusha_002",
		"guiwang_julingzhou_001",
		"guiwang_julingzhou_002",
		"guiwang_menghuozhou_001",
		"guiwang_lengchaorefeng_001",
		"guiwang_mingwangjiangshi_000",
		"guiwang_mingwangjiangshi_001",
		"xp_guiwang_001",
		"xp_guiwang_002"
	};

	/// <summary>
	/// Most entries follow hehuan_jn_, but buff_fuguang_001 has a different prefix, and lianying
	/// and the three xp entries have no numeric suffix.
	/// </summary>
	public static string[] effectHeHuan = { 
								"hehuan_jn_pugong_01",
								"hehuan_jn_pugong_02",
								"hehuan_jn_pugong_03",
								"hehuan_jn_yunyu_01",
								"hehuan_jn_yunyu_02",
								"hehuan_jn_yunyu_03",
								"hehuan_jn_jiumeng_01",
								"hehuan_jn_jiumeng_bj_01",
								"hehuan_jn_qiubo_01",
								"hehuan_jn_qiubo_02",
								"hehuan_jn_jili_01",
								"hehuan_jn_qifu_01",
								"hehuan_jn_jiangnan_xin_01",
								"hehuan_jn_jiangnan_xin_02",
								"hehuan_jn_jiangnan_xin_03",
								"hehuan_jn_fuguang_01",
							  	"buff_fuguang_001",
		                      	"hehuan_jn_huanzhen_01",
		                      	"hehuan_jn_lianying",
		                      	"hehuan_jn_biying_00",
		                      	"hehuan_jn_biying_01",
								"hehuan_jn_xp_dm",
								"hehuan_jn_xp_sf",
								"hehuan_jn_xp_bj"};


}
