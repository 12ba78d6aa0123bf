/*
 * Holds a fixed table of UI window descriptors, each built once by passing a root name string, a
 * UIPathData.UIType category, an optional sub-root string and one or two flags to a UIPathData
 * constructor. Callers reach a window's descriptor through the named static field rather than
 * building one themselves, so the strings here must match the names the UI loader expects exactly
 * as written. Entries are grouped by category: base sub-panels under one shared root, pop windows,
 * item overlays, story screens, tips, messages, a death screen, message boxes and float layers. No
 * entry depends on another, so their order only fixes the order the constructors run in during
 * type initialization.
 */
using UnityEngine;

/// <summary>
/// Non-static class with only static fields, so an instance would carry no state of its own.
/// Because every field uses an initializer and there is no static constructor, all these UIPathData
/// constructors run during type initialization. If any one of them throws, the first read of any
/// field in this class fails with a TypeInitializationException instead of the original error.
/// </summary>
public class UIInfo
{
	/// <summary>
	/// Every TYPE_BASE entry uses the four-argument form with "MainBaseUI" as the first string, a
	/// distinct third string naming a part under it, and true as the fourth argument. Renaming that
	/// root means editing every one of these lines and also FloatRoot further down, which reuses
	/// the same first string.
	/// </summary>
	public static UIPathData PlayerFrame = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "PlayerFrameRoot", true);

	/// <summary>
	/// Grouping by blank lines here is only visual; each field stands alone and none refers to
	/// another.
	/// </summary>
	public static UIPathData LeftInfo = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "LeftInfoRoot", true);
	public static UIPathData JoyStick = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "JoyStickRoot", true);
	public static UIPathData TargetFrame = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "TargetFrameRoot", true);
	public static UIPathData SkillProgress = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "SkillProgressRoot", true);

	/// <summary>
	/// The third strings are matched as written and do not all follow one pattern. Most end in
	/// "Root", but several below, such as "Interactive", "Hit" and "AutoCombatFlag", do not. Do not
	/// normalize them unless the objects they name are renamed too.
	/// </summary>
	public static UIPathData ChatFrame = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "ChatFrameRoot", true);
	public static UIPathData ExpBar = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "ExpBarRoot", true);
	public static UIPathData FunctionButton = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "FunctionButtonRoot", true);
	public static UIPathData SkillBar = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "SkillBarRoot", true);
	public static UIPathData DebuffSign = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "DebuffSignRoot", true);
	/// <summary>
	/// Field name and third string differ here (Interact versus "Interactive"). Lookups go by the
	/// string, so renaming the field is harmless, but changing the string is not.
	/// </summary>
	public static UIPathData Interact = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "Interactive", true);
	public static UIPathData HitSign = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "Hit", true);
	public static UIPathData AutoCombatFlag = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "AutoCombatFlag", true);
	public static UIPathData GuildWarScore = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "GuildWarScoreRoot", true);
	/// <summary>
	/// "CopySceneProgress" is a sub-part of MainBaseUI. It is a different entry from CopySceneRoot,
	/// CopySceneResult and CopySceneReady below, which are separate pop windows with their own
	/// first strings.
	/// </summary>
	public static UIPathData CopySceneProgress = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "CopySceneProgress", true);
    /// <summary>
    /// The field name and the third string "JiaZuBianShen" share no wording. Keep the string as it
    /// stands when touching this line.
    /// </summary>
    public static UIPathData TransforDurationProgress = new UIPathData("MainBaseUI", UIPathData.UIType.TYPE_BASE, "JiaZuBianShen", true);

    public static UIPathData DeathNoticeRoot = new UIPathData("MainBaseUI", UIPathData.UIType.TYPE_BASE, "DeathNotice", true);

    public static UIPathData MarriageHelp = new UIPathData("MainBaseUI", UIPathData.UIType.TYPE_BASE, "MarriageLine", true);
    /// <summary>
    /// This base part ("AssistProgress") is a separate descriptor from BWPvPHelpPopInfo
    /// ("AssistInfo") further down. One lives inside MainBaseUI as TYPE_BASE, the other is its own
    /// TYPE_POP window.
    /// </summary>
    public static UIPathData BWPvPHelpBaseInfo = new UIPathData("MainBaseUI", UIPathData.UIType.TYPE_BASE, "AssistProgress", true);

    public static UIPathData BigWorldAutoTeamInfo = new UIPathData("MainBaseUI", UIPathData.UIType.TYPE_BASE, "BigWorldAutoTeam", true);

	/// <summary>
	/// Last TYPE_BASE entry. New sub-parts of MainBaseUI follow the same four-argument form with
	/// true as the fourth argument.
	/// </summary>
	public static UIPathData CoupleBPSuccessInfo = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_BASE, "FuQiFuBen", true);

	/// <summary>
	/// Only these four entries use the one-argument constructor. Their category and every other
	/// setting come from whatever that overload assigns, so moving one of them to another form may
	/// change its behaviour.
	/// </summary>
	public static UIPathData LoginWindow = new UIPathData ("LoginRoot");
	public static UIPathData NoticWindow = new UIPathData ("NoticeRoot");
	public static UIPathData WorldMapWindow = new UIPathData ("WorldMap");
	public static UIPathData SceneMapWindow = new UIPathData ("SceneMap");
	/// <summary>
	/// The two chat entries differ only in their first string and in the fifth argument, false here
	/// and true for the vertical variant. They are also among the few TYPE_POP entries that pass
	/// false as the fourth argument, as Knapsack does.
	/// </summary>
	public static UIPathData ChatInfo = new UIPathData ("ChitChat", UIPathData.UIType.TYPE_POP, "", false, false);
	public static UIPathData ChatInfoVertical = new UIPathData ("ChitChatVertical", UIPathData.UIType.TYPE_POP, "", false, true);
	/// <summary>
	/// Pop windows use either the five-argument form, most often with true, false, or the
	/// four-argument form with true. The third string is empty for all of them because they name
	/// their own root rather than a part of MainBaseUI.
	/// </summary>
	public static UIPathData RoleView = new UIPathData ("RoleView", UIPathData.UIType.TYPE_POP, "", true, false);
	public static UIPathData Knapsack = new UIPathData ("Knapsack", UIPathData.UIType.TYPE_POP, "", false, false);
	public static UIPathData RankRoot = new UIPathData ("RankRoot", UIPathData.UIType.TYPE_POP, "", true, false);

	/// <summary>
	/// Four-argument pop entries such as this one leave the fifth value to the four-argument
	/// overload. Do not assume it matches the false passed explicitly by neighbours like
	/// MagicWeapon.
	/// </summary>
	public static UIPathData MisInfoRoot= new UIPathData ("MissionInfo", UIPathData.UIType.TYPE_POP, "", true);
    public static UIPathData MagicWeapon = new UIPathData("MagicWeapon", UIPathData.UIType.TYPE_POP, "", true, false);

    public static UIPathData Team = new UIPathData("TeamRoot", UIPathData.UIType.TYPE_POP, "", true, false);
    public static UIPathData MenuBar = new UIPathData("MenuBarRoot", UIPathData.UIType.TYPE_POP, "", true, false);
    public static UIPathData EquipIntensity = new UIPathData("EquipIntensity", UIPathData.UIType.TYPE_POP, "", true, false);
    public static UIPathData TianGongRoot = new UIPathData("TianGongRoot", UIPathData.UIType.TYPE_POP, "", true, false);
    /// <summary>
    /// WareHouse passes only four arguments while the entries around it pass true, false. Keep that
    /// difference in mind when copying a line as a template.
    /// </summary>
    public static UIPathData WareHouse = new UIPathData("WareHouse", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData ShoppingMall = new UIPathData ("ShoppingMall", UIPathData.UIType.TYPE_POP, "", true, false);
	public static UIPathData SocialRoot = new UIPathData("SocialRoot", UIPathData.UIType.TYPE_POP, "", true, false);
	public static UIPathData SystemSet = new UIPathData("SystemSet", UIPathData.UIType.TYPE_POP, "", true, false);

	public static UIPathData MountRoot = new UIPathData("MountRoot", UIPathData.UIType.TYPE_POP, "", true);

	public static UIPathData BeautifulRoot = new UIPathData("BeautifulRoot", UIPathData.UIType.TYPE_POP, "", true, false);
    public static UIPathData GuildRoot = new UIPathData("GuildRoot", UIPathData.UIType.TYPE_POP, "", true, false);
    public static UIPathData GuildListRoot = new UIPathData("GuildListRoot", UIPathData.UIType.TYPE_POP, "", true);
    public static UIPathData GuildWarResult = new UIPathData("GuildWarResultRoot", UIPathData.UIType.TYPE_POP, "", true);

    /// <summary>
    /// The field name (GuildDragon) and the first string ("GuildZhuLong") differ. Loading follows
    /// the string.
    /// </summary>
    public static UIPathData GuildDragon = new UIPathData("GuildZhuLong", UIPathData.UIType.TYPE_POP, "", true);
    public static UIPathData SkillRoot = new UIPathData("SkillRoot", UIPathData.UIType.TYPE_POP, "", true, false);
    public static UIPathData FastTeam = new UIPathData("FastJoinTeam", UIPathData.UIType.TYPE_POP, "", true);
    public static UIPathData CopySceneRoot = new UIPathData("CopySceneRoot", UIPathData.UIType.TYPE_POP, "", true, false);
    public static UIPathData PetRoot = new UIPathData("PetRoot", UIPathData.UIType.TYPE_POP, "", true, false); 

    public static UIPathData CopySceneResult = new UIPathData("CopySceneResult", UIPathData.UIType.TYPE_POP, "", true);
	/// <summary>
	/// The first string "PKoffline" has a lowercase "o", while PKOnline further down is spelled
	/// "PKOnline". Both are used exactly as written.
	/// </summary>
	public static UIPathData PKOffline = new UIPathData ("PKoffline", UIPathData.UIType.TYPE_POP, "", true);
	/// <summary>
	/// Several mission fields point at strings starting with "Synopsis" ("SynopsisSelect",
	/// "SynopsisQA", and later "SynopsisJSXT", "SynopsisBLMM", "SynopsisZZHS", "SynopsisSJ"). The
	/// field names do not show this, so search by string when tracing which window a field opens.
	/// </summary>
	public static UIPathData MisChoose = new UIPathData ("SynopsisSelect", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData PkSetRoot = new UIPathData ("PK_ConfigRoot", UIPathData.UIType.TYPE_POP, "", true);
    public static UIPathData QianKunDai = new UIPathData ("QianKunDaiRoot", UIPathData.UIType.TYPE_POP, "", true, false);
	public static UIPathData MisQA = new UIPathData ("SynopsisQA", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData DuelAndFightRetRoot = new UIPathData ("PKVictoryRoot", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData FightReward = new UIPathData ("FightReward", UIPathData.UIType.TYPE_POP, "", true);

	public static UIPathData AskDuelRoot = new UIPathData ("StartDuelRoot", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData CheckPowerRoot = new UIPathData ("CheckPowerRoot", UIPathData.UIType.TYPE_POP, "", true);

    public static UIPathData FamilyRoot = new UIPathData("FamilyRoot", UIPathData.UIType.TYPE_POP, "", true, false);

	public static UIPathData ExamRoot = new UIPathData ("WenQuRoot", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData ViewOtherPlayerRoot = new UIPathData ("OtherRoleView", UIPathData.UIType.TYPE_POP, "", true, false);

	public static UIPathData TianDiRoot = new UIPathData("TianDiRoot", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData TianDiResult = new UIPathData("TianDiResult", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData ShenWuResult = new UIPathData("ShenWuResult", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData TianDiSeal = new UIPathData("TianDiSeal", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData PKOnline = new UIPathData("PKOnline", UIPathData.UIType.TYPE_POP, "", true);

	/// <summary>
	/// FuLiRoot and Charge both use the five-argument form with true, false. Charge has no space
	/// before false, but the arguments are the same.
	/// </summary>
	public static UIPathData FuLiRoot = new UIPathData ("FuLiRoot", UIPathData.UIType.TYPE_POP, "", true, false);
	public static UIPathData Charge = new UIPathData ("Charge", UIPathData.UIType.TYPE_POP, "", true,false);

	public static UIPathData SpiritsRoot = new UIPathData ("ZhenLingRoot", UIPathData.UIType.TYPE_POP, "", true, false);
	/// <summary>
	/// One of the few pop entries that pass true for both flags, along with LoveWallRoot and
	/// PaoXiuQiuRoot. Every other explicit five-argument pop entry passes false for the last flag,
	/// except ChatInfoVertical.
	/// </summary>
	public static UIPathData YaoShouTuXi = new UIPathData ("ZhuoGuiRoot", UIPathData.UIType.TYPE_POP, "", true, true);

	public static UIPathData LoveWallRoot = new UIPathData ("LoveWallRoot", UIPathData.UIType.TYPE_POP, "", true, true);
	public static UIPathData PaoXiuQiuRoot = new UIPathData ("PaoXiuQiuRoot", UIPathData.UIType.TYPE_POP, "", true, true);

	/// <summary>
	/// CopySceneReady is a separate window from the base part "CopySceneProgress" and from
	/// CopySceneRoot. It has no link to either beyond the shared word in its name.
	/// </summary>
	public static UIPathData CopySceneReadyRoot = new UIPathData ("CopySceneReady", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData WeddingRoot = new UIPathData ("WeddingRoot", UIPathData.UIType.TYPE_POP, "", true);

	public static UIPathData ForRefine = new UIPathData ("DaiLianQi", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData RefineAward = new UIPathData ("DaiLianQiReward", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData ChuanGongRoot = new UIPathData ("ChuanGongRoot", UIPathData.UIType.TYPE_POP, "", true);
	/// <summary>
	/// The chuan gong order windows use the short first strings "OrderRoot" and "OrderCommentRoot",
	/// which do not repeat the ChuanGong prefix of their field names.
	/// </summary>
	public static UIPathData ChuanGongOrderRoot = new UIPathData ("OrderRoot", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData ChuanGongOrderCommentRoot = new UIPathData ("OrderCommentRoot", UIPathData.UIType.TYPE_POP, "", true);


	/// <summary>
	/// The live show entries are spread over several categories: these three are TYPE_POP,
	/// LiveShowAnchor is TYPE_ITEM, LiveShowPKHostFrame is TYPE_MESSAGE and iOSLiveShowRoot is
	/// TYPE_FLOAT. Each is its own descriptor with its own first string.
	/// </summary>
	public static UIPathData LiveShowRoot = new UIPathData ("LiveShowRoot", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData LiveShowShareRoot = new UIPathData ("LiveShowShareRoot", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData LiveShowEquipRefineRoot = new UIPathData ("LiveShowEquipRefineRoot", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData ChangeNameRoot = new UIPathData ("ChangeName", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData VipRoot = new UIPathData ("VIPRoot", UIPathData.UIType.TYPE_POP, "", true);

	public static UIPathData PinTuJSXT = new UIPathData ("SynopsisJSXT", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData PinTuBLMM = new UIPathData ("SynopsisBLMM", UIPathData.UIType.TYPE_POP, "", true);
	/// <summary>
	/// ChatRoom uses the explicit true, false form, while most of the pop entries around it use
	/// four arguments.
	/// </summary>
	public static UIPathData ChatRoom = new UIPathData ("ChatRoom", UIPathData.UIType.TYPE_POP, "", true, false);
	public static UIPathData ShareRoot = new UIPathData ("ShareRoot", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData MisZZHS = new UIPathData ("SynopsisZZHS", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData ShouShenZhiTan = new UIPathData ("ShouShenZhiTan", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData MisShiJu = new UIPathData ("SynopsisSJ", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData ChooseOPtionType = new UIPathData ("TypeChoose", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData LiveShowPKViewerFrame = new UIPathData ("LiveShowPKViewerFrame", UIPathData.UIType.TYPE_POP, "", true);


	public static UIPathData FamilyActivityResult = new UIPathData ("JiaZuResult", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData Giveflower = new UIPathData ("GiveFlowersRoot", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData InviteFriendTeam = new UIPathData ("InviteFriendTeamRoot", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData PoXiongZhou = new UIPathData ("PoXiongZhou", UIPathData.UIType.TYPE_POP, "", true);

	public static UIPathData MarriageCommonMissionRoot = new UIPathData ("MarriageCommonMissionRoot", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData CheckPowerNewRoot = new UIPathData ("CheckPowerNewRoot", UIPathData.UIType.TYPE_POP, "", true);

    /// <summary>
    /// The first string "gouhuo" is all lowercase, unlike the other entries, and is passed as
    /// written.
    /// </summary>
    public static UIPathData GuildNeedfire = new UIPathData("gouhuo", UIPathData.UIType.TYPE_POP, "", true);

    public static UIPathData ShenWuTianJiTaRoot = new UIPathData("ShenWuTianJiTa", UIPathData.UIType.TYPE_POP, "", true);
    public static UIPathData MulPvPReadyRoot = new UIPathData("MulPvPRoot", UIPathData.UIType.TYPE_POP, "", true);
    public static UIPathData MulPvPRetRoot = new UIPathData("MulPvPRetRoot", UIPathData.UIType.TYPE_POP, "", true);

    /// <summary>
    /// Field name and first string differ (BlackMarketRoot versus "DarkMall"). Keep the string
    /// unless the window it names is renamed.
    /// </summary>
    public static UIPathData BlackMarketRoot = new UIPathData("DarkMall", UIPathData.UIType.TYPE_POP, "", true);

    public static UIPathData MasterRoot = new UIPathData("Master", UIPathData.UIType.TYPE_POP, "", true);

    public static UIPathData GemRapidLevelUp = new UIPathData("GemLevelUp", UIPathData.UIType.TYPE_POP, "", true);

    public static UIPathData PowerUpTips = new UIPathData("XiaoFeiRoot", UIPathData.UIType.TYPE_POP, "", true);

    public static UIPathData JieRiMisRoot = new UIPathData("JieRiRoot", UIPathData.UIType.TYPE_POP, "", true);

    public static UIPathData MoShenRoot = new UIPathData("MoShenRoot", UIPathData.UIType.TYPE_POP, "", true);


	/// <summary>
	/// The SwordTeam fields load strings starting with "Corps". Both use the explicit true, false
	/// form.
	/// </summary>
	public static UIPathData SwordTeamRoot = new UIPathData ("CorpsRoot", UIPathData.UIType.TYPE_POP, "", true, false);
	public static UIPathData SwordTeamTargetRoot = new UIPathData ("CorpsTargetRoot", UIPathData.UIType.TYPE_POP, "", true, false);
    /// <summary>
    /// The BWPP and BWPvP fields map to "TeamPK…" strings, apart from BWPvPFinalRet, whose first
    /// string repeats its field name. TeamPKRewards further down is a TYPE_TIP entry, not part of
    /// this pop group.
    /// </summary>
    public static UIPathData BWPPRoot = new UIPathData("TeamPK", UIPathData.UIType.TYPE_POP, "", true);
	public static UIPathData BWPPReward = new UIPathData ("TeamPKFightReward", UIPathData.UIType.TYPE_POP, "", true);
    public static UIPathData BWPvPHelpPopInfo = new UIPathData("AssistInfo", UIPathData.UIType.TYPE_POP, "", true);
    public static UIPathData BWPvPFinalInfoRoot = new UIPathData("TeamPKFinal", UIPathData.UIType.TYPE_POP, "", true);
    public static UIPathData BWPvPFinalRet = new UIPathData("BWPvPFinalRet", UIPathData.UIType.TYPE_POP, "", true);

    public static UIPathData XiaoJiGamePad = new UIPathData("XiaoJiGamePadRoot", UIPathData.UIType.TYPE_POP, "", true);

    public static UIPathData BWPvPCopyMemInfoRoot = new UIPathData("TeamPKInfo", UIPathData.UIType.TYPE_POP, "", true);

    public static UIPathData BWSceneBossRoot = new UIPathData("BWSceneBoss", UIPathData.UIType.TYPE_POP, "", true);
	
    public static UIPathData ValentineMallRoot = new UIPathData("ValentineMall", UIPathData.UIType.TYPE_POP, "", true);

    /// <summary>
    /// This pop entry ("RedPacketSendRoot") is distinct from HongBaoSendRoot ("FaHongBao"), which
    /// is declared as TYPE_MESSAGE further down, and from HongBaoTips, which is a tip.
    /// </summary>
    public static UIPathData HongBaoFestivalSendRoot = new UIPathData("RedPacketSendRoot", UIPathData.UIType.TYPE_POP, "", true);

    public static UIPathData FestivalRoot = new UIPathData("FestivalRoot", UIPathData.UIType.TYPE_POP, "", true);

    public static UIPathData BWDragonRoot = new UIPathData("GuildBaHuang", UIPathData.UIType.TYPE_POP, "", true);

    /// <summary>
    /// BigWorldMapWindow is a TYPE_POP entry with the four-argument form. It is not built like
    /// WorldMapWindow and SceneMapWindow, which use the one-argument constructor.
    /// </summary>
    public static UIPathData BigWorldMapWindow = new UIPathData("ChangshengdianMap", UIPathData.UIType.TYPE_POP, "", true);

    /// <summary>
    /// Last pop entry. Apart from the MainBaseUI lines, no two fields in this class share a first
    /// string, so a new entry should use a string that is not already listed here.
    /// </summary>
    public static UIPathData TalismanFVElement = new UIPathData("MagicWeaponJingJin", UIPathData.UIType.TYPE_POP, "", true, false);


    //-=======================ITEM=================================

    public static UIPathData PopMenu = new UIPathData ("PopMenu", UIPathData.UIType.TYPE_POPCENTER);
	/// <summary>
	/// Item-category entries use the two-argument form, leaving the sub-root and flags to that
	/// overload.
	/// </summary>
	public static UIPathData LiveShowAnchor = new UIPathData ("LiveShowAnchorRoot", UIPathData.UIType.TYPE_ITEM);
	public static UIPathData PlayerHeadInfo = new UIPathData("PlayerHeadInfo", UIPathData.UIType.TYPE_ITEM);
	public static UIPathData FellowHeadInfo = new UIPathData("FellowHeadInfo", UIPathData.UIType.TYPE_ITEM);
	public static UIPathData NPCHeadInfo = new UIPathData("NPCHeadInfo", UIPathData.UIType.TYPE_ITEM);
	public static UIPathData DamageBoard = new UIPathData("DamageBoard", UIPathData.UIType.TYPE_ITEM);

	public static UIPathData DropItemHeadInfo = new UIPathData("DropItemHeadInfo", UIPathData.UIType.TYPE_ITEM);

	//--------------------------------------STORY------------------------------------
	//剧情窗口
	public static UIPathData StoryPlayer = new UIPathData ("Synopsis", UIPathData.UIType.TYPE_STORY);
	/// <summary>
	/// These two story-section entries are declared as TYPE_ITEM, not TYPE_STORY. The section
	/// heading above does not set the category; only the second argument does.
	/// </summary>
	public static UIPathData CutscenePaoPao = new UIPathData ("CutscenePaoPao", UIPathData.UIType.TYPE_ITEM);
	public static UIPathData CutsceneHeadInfo = new UIPathData ("CutsceneHeadInfo", UIPathData.UIType.TYPE_ITEM);
	public static UIPathData CutsceneDialog = new UIPathData ("CutsceneDialog", UIPathData.UIType.TYPE_STORY);
	/// <summary>
	/// The field name NewChapter loads "MissionFinish". The link between them exists only in this
	/// line.
	/// </summary>
	public static UIPathData NewChapter = new UIPathData ("MissionFinish", UIPathData.UIType.TYPE_STORY);
	public static UIPathData SkillProjection = new UIPathData ("SkillProjection", UIPathData.UIType.TYPE_STORY);
    public static UIPathData CGPlayRoot = new UIPathData("CGPlayRoot", UIPathData.UIType.TYPE_STORY);
    public static UIPathData SkillLayerInc = new UIPathData("SkillLayerInc", UIPathData.UIType.TYPE_STORY);
	public static UIPathData PingBiReturn = new UIPathData ("PingBiReturn", UIPathData.UIType.TYPE_STORY);

	//-------------------------------------TIP-------------------------------------
	public static UIPathData EquipTips = new UIPathData ("EquipTips", UIPathData.UIType.TYPE_TIP);
	/// <summary>
	/// Tip entries all use the two-argument form with TYPE_TIP. CountDown and the password and
	/// verification entries are tips here, whatever their names suggest.
	/// </summary>
	public static UIPathData ItemTips = new UIPathData ("ItemTips", UIPathData.UIType.TYPE_TIP);
    public static UIPathData PetTips = new UIPathData("PetTips", UIPathData.UIType.TYPE_TIP);
    public static UIPathData PetSkillTips = new UIPathData("PetSkillTips", UIPathData.UIType.TYPE_TIP);
    public static UIPathData MoneyTips = new UIPathData("MoneyTips", UIPathData.UIType.TYPE_TIP);
    public static UIPathData TitleTips = new UIPathData("TitleTips", UIPathData.UIType.TYPE_TIP);
    public static UIPathData HongBaoTips = new UIPathData("HongBaoTips", UIPathData.UIType.TYPE_TIP);
	public static UIPathData CountDown = new UIPathData ("CountDown", UIPathData.UIType.TYPE_TIP);

    public static UIPathData SkillTips = new UIPathData ("SkillTips", UIPathData.UIType.TYPE_TIP);
	public static UIPathData ChongZhiTip = new UIPathData ("ChongZhiTips", UIPathData.UIType.TYPE_TIP);

    public static UIPathData ZhenLingTip = new UIPathData("ZhenLingTips", UIPathData.UIType.TYPE_TIP);
	/// <summary>
	/// SecPassword and VerifyCode are TYPE_TIP entries whose first strings ("SecondCode",
	/// "VerificationCode") differ from their field names.
	/// </summary>
	public static UIPathData SecPassword = new UIPathData ("SecondCode", UIPathData.UIType.TYPE_TIP);
	public static UIPathData ImpactTips = new UIPathData ("BuffTips", UIPathData.UIType.TYPE_TIP);

    public static UIPathData TeamPKRewards = new UIPathData("TeamPKRewards", UIPathData.UIType.TYPE_TIP);

    public static UIPathData ValentineRankRewards = new UIPathData("ValentineRankRewards", UIPathData.UIType.TYPE_TIP);
	public static UIPathData VerifyCode = new UIPathData ("VerificationCode", UIPathData.UIType.TYPE_TIP);

	//---------------------------------------MESSAGE----------------------------
	public static UIPathData NewGuideRoot = new UIPathData ("NewbieGuide", UIPathData.UIType.TYPE_MESSAGE);
	/// <summary>
	/// Message entries use the two-argument form, except Dialog below.
	/// </summary>
	public static UIPathData CentreNotice = new UIPathData ("CentreNoticeRoot", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData ItemPrompt = new UIPathData ("Prompt", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData SceneNotice = new UIPathData ("SceneNotice", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData PowerUp = new UIPathData ("PowerUp", UIPathData.UIType.TYPE_MESSAGE);
	/// <summary>
	/// The field name NumberKeyBoard and the first string "NumericKeyboard" differ in wording. The
	/// string is what gets loaded.
	/// </summary>
	public static UIPathData NumberKeyBoard = new UIPathData ("NumericKeyboard", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData RollNotice = new UIPathData ("RollNotice", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData AchievementNotice = new UIPathData ("Achievements", UIPathData.UIType.TYPE_MESSAGE);
    public static UIPathData ChallengeReward = new UIPathData("ChallengeReward", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData PickItemProgress = new UIPathData ("PickItemProgressRoot", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData ReconnectTip = new UIPathData ("ReconnectTip", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData HelpTips = new UIPathData ("HelpTips", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData LevelUp = new UIPathData ("LevelUpRoot", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData TianDiSweep = new UIPathData ("TianDiSweep", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData FishingStart = new UIPathData ("FishingStartRoot", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData FishingProgress = new UIPathData ("FishingRoot", UIPathData.UIType.TYPE_MESSAGE);
    public static UIPathData PushFriendToAddRoot = new UIPathData("TagPushFriendRoot", UIPathData.UIType.TYPE_MESSAGE);

    public static UIPathData VIPReceive = new UIPathData ("VIPGiveRoot", UIPathData.UIType.TYPE_MESSAGE);
 
    public static UIPathData PrayExp = new UIPathData ("YingFuRoot", UIPathData.UIType.TYPE_MESSAGE);

    /// <summary>
    /// Dialog is the only TYPE_MESSAGE entry that uses the four-argument form. It passes an empty
    /// third string and false as the fourth argument, so its settings may differ from the other
    /// message entries that rely on the two-argument overload.
    /// </summary>
    public static UIPathData Dialog = new UIPathData ("DialogUI", UIPathData.UIType.TYPE_MESSAGE, "", false);

	public static UIPathData LiveShowPKHostFrame = new UIPathData ("LiveShowPKHostFrame", UIPathData.UIType.TYPE_MESSAGE);

	public static UIPathData HongBaoRobRoot = new UIPathData ("LingHongBao", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData HongBaoSendRoot = new UIPathData ("FaHongBao", UIPathData.UIType.TYPE_MESSAGE);

	public static UIPathData AppGiveScore = new UIPathData ("PingFen", UIPathData.UIType.TYPE_MESSAGE);

	public static UIPathData OpenGuildBox = new UIPathData ("LingBaoXiang", UIPathData.UIType.TYPE_MESSAGE);

	/// <summary>
	/// The two FuQi message entries are separate from the TYPE_BASE part "FuQiFuBen" registered
	/// under MainBaseUI at the top of the class.
	/// </summary>
	public static UIPathData CouplePozhenStart = new UIPathData ("FuQiRuZhen", UIPathData.UIType.TYPE_MESSAGE);
	public static UIPathData CouplePozhening = new UIPathData ("FuQiPoZhen", UIPathData.UIType.TYPE_MESSAGE);


	/// <summary>
	/// The only entry declared with TYPE_DEATH.
	/// </summary>
	public static UIPathData ReliveRoot = new UIPathData ("ReliveRoot", UIPathData.UIType.TYPE_DEATH);
    /// <summary>
    /// Message box entries use the two-argument form with TYPE_MESSAGEBOX. InviteChatRoomMessage
    /// loads "QingJian", a string that does not follow the "MessageBox…" pattern of the others.
    /// </summary>
    public static UIPathData MessageBox = new UIPathData ("MessageBoxRoot", UIPathData.UIType.TYPE_MESSAGEBOX);
	public static UIPathData SocialMessageBox = new UIPathData ("MessageBoxSocialRoot", UIPathData.UIType.TYPE_MESSAGEBOX);
	public static UIPathData InviteDuelMessage = new UIPathData ("MessageBoxDuelRoot", UIPathData.UIType.TYPE_MESSAGEBOX);
	public static UIPathData InviteFightMessage = new UIPathData ("MessageBoxFightRoot", UIPathData.UIType.TYPE_MESSAGEBOX);
	public static UIPathData InviteChatRoomMessage = new UIPathData ("QingJian", UIPathData.UIType.TYPE_MESSAGEBOX);
	public static UIPathData AddFrdMsgEidtPanel = new UIPathData ("AddFriendsInputRoot", UIPathData.UIType.TYPE_MESSAGEBOX);

	/// <summary>
	/// Reuses the "MainBaseUI" first string with a third string like the base entries, but with
	/// TYPE_FLOAT and not TYPE_BASE. Its category differs from the other MainBaseUI parts even
	/// though it names a part of the same root.
	/// </summary>
	public static UIPathData FloatRoot = new UIPathData ("MainBaseUI", UIPathData.UIType.TYPE_FLOAT, "FloatRoot", true);

	/// <summary>
	/// Float entries below use the two-argument form, so their sub-root and flags come from that
	/// overload. This contrasts with FloatRoot above, which sets them explicitly.
	/// </summary>
	public static UIPathData LockScreenRoot = new UIPathData ("LockScreen", UIPathData.UIType.TYPE_FLOAT);

	/// <summary>
	/// The first string "AppleLiveShow" differs from the field name iOSLiveShowRoot. This is a
	/// separate descriptor from LiveShowRoot and the other live show entries.
	/// </summary>
	public static UIPathData iOSLiveShowRoot = new UIPathData ("AppleLiveShow", UIPathData.UIType.TYPE_FLOAT);
}
