/*
 * Reads and writes device-local settings through PlayerPrefs. Every property goes through one of
 * six private helpers: ints pass straight through, flags are mapped to an int, text is stored as
 * given, and the role guid is parsed back from text. A property's default is returned only while
 * its key has never been written; once set, the stored value wins even if it is 0 or empty. The
 * class itself holds no state, so properties can be read and written in any order, and each is
 * independent of the others.
 */
using UnityEngine;

/// <summary>
/// Settings kept on the device through PlayerPrefs, one key a setting (the key is the property
/// name). Every write is saved at once. Flags are kept as 1/0; the last role guid as text, since
/// PlayerPrefs holds no 64-bit number. The defaults are what a fresh install starts with.
/// </summary>
public class PlayerPreferenceData
{
    /// <summary>
    /// Returns def only when the key is absent, so the defaults below are what a never-written key
    /// reads, not a value restored by any reset here.
    /// </summary>
    static int GetInt(string key, int def) { return PlayerPrefs.GetInt(key, def); }
    /// <summary>
    /// Save runs on every write, so a value reaches storage without waiting for the application to
    /// quit; setting several properties in a row therefore saves several times.
    /// </summary>
    static void SetInt(string key, int value) { PlayerPrefs.SetInt(key, value); PlayerPrefs.Save(); }
    /// <summary>
    /// Any nonzero stored int reads as true (2 or -1 both give true); the default is turned into 1
    /// or 0 first, so a missing key returns def unchanged.
    /// </summary>
    static bool GetBool(string key, bool def) { return PlayerPrefs.GetInt(key, def ? 1 : 0) != 0; }
    /// <summary>
    /// Goes through SetInt, so a flag write is saved at once like every other write.
    /// </summary>
    static void SetBool(string key, bool value) { SetInt(key, value ? 1 : 0); }
    static string GetString(string key, string def) { return PlayerPrefs.GetString(key, def); }
    /// <summary>
    /// A null value is stored as an empty string, so reading it back gives "" rather than null.
    /// </summary>
    static void SetString(string key, string value) { PlayerPrefs.SetString(key, value ?? string.Empty); PlayerPrefs.Save(); }

    /// <summary>
    /// The key strings are literals that match the property names. Renaming a property changes
    /// nothing stored, but changing a key string makes existing installs fall back to the default,
    /// because the old key is no longer read.
    /// </summary>
    public static int AutoEnterPowerSafeMode
    {
        get { return GetInt("AutoEnterPowerSafeMode", 1); }
        set { SetInt("AutoEnterPowerSafeMode", value); }
    }

    public static int CameraFollow
    {
        get { return GetInt("CameraFollow", 1); }
        set { SetInt("CameraFollow", value); }
    }

    /// <summary>
    /// All six ChatReceive_ settings read -1 until first written. The other int settings here
    /// default to 0 or 1, except LastServer and LastSurveyId, which also start at -1.
    /// </summary>
    public static int ChatReceive_Family
    {
        get { return GetInt("ChatReceive_Family", -1); }
        set { SetInt("ChatReceive_Family", value); }
    }

    public static int ChatReceive_Guild
    {
        get { return GetInt("ChatReceive_Guild", -1); }
        set { SetInt("ChatReceive_Guild", value); }
    }

    public static int ChatReceive_Normal
    {
        get { return GetInt("ChatReceive_Normal", -1); }
        set { SetInt("ChatReceive_Normal", value); }
    }

    public static int ChatReceive_Team
    {
        get { return GetInt("ChatReceive_Team", -1); }
        set { SetInt("ChatReceive_Team", value); }
    }

    public static int ChatReceive_Tell
    {
        get { return GetInt("ChatReceive_Tell", -1); }
        set { SetInt("ChatReceive_Tell", value); }
    }

    public static int ChatReceive_World
    {
        get { return GetInt("ChatReceive_World", -1); }
        set { SetInt("ChatReceive_World", value); }
    }

    /// <summary>
    /// Each *TipDay setting reads 0 until set; the value is stored as given, with no check or
    /// conversion.
    /// </summary>
    public static int GeneTipDay
    {
        get { return GetInt("GeneTipDay", 0); }
        set { SetInt("GeneTipDay", value); }
    }

    public static int InteractCheck
    {
        get { return GetInt("InteractCheck", 0); }
        set { SetInt("InteractCheck", value); }
    }

    public static int ItemCompensateTipDay
    {
        get { return GetInt("ItemCompensateTipDay", 0); }
        set { SetInt("ItemCompensateTipDay", value); }
    }

    public static int ItemPromptNewGuideCount
    {
        get { return GetInt("ItemPromptNewGuideCount", 0); }
        set { SetInt("ItemPromptNewGuideCount", value); }
    }

    /// <summary>
    /// LastPort and LastIP are separate keys with their own setters; nothing here ties them
    /// together, so each must be written on its own.
    /// </summary>
    public static int LastPort
    {
        get { return GetInt("LastPort", 0); }
        set { SetInt("LastPort", value); }
    }

    /// <summary>
    /// LastServer reads -1 until first written, a value distinct from any stored 0.
    /// </summary>
    public static int LastServer
    {
        get { return GetInt("LastServer", -1); }
        set { SetInt("LastServer", value); }
    }

    public static int LastSurveyId
    {
        get { return GetInt("LastSurveyId", -1); }
        set { SetInt("LastSurveyId", value); }
    }

    public static int LeftInfoTab
    {
        get { return GetInt("LeftInfoTab", 0); }
        set { SetInt("LeftInfoTab", value); }
    }

    public static int LimitShopTipDay
    {
        get { return GetInt("LimitShopTipDay", 0); }
        set { SetInt("LimitShopTipDay", value); }
    }

    public static int Mode3D
    {
        get { return GetInt("Mode3D", 0); }
        set { SetInt("Mode3D", value); }
    }

    public static int PersonalRebateOverTime
    {
        get { return GetInt("PersonalRebateOverTime", 0); }
        set { SetInt("PersonalRebateOverTime", value); }
    }

    public static int RechargeScoreShopTipDay
    {
        get { return GetInt("RechargeScoreShopTipDay", 0); }
        set { SetInt("RechargeScoreShopTipDay", value); }
    }

    public static int ShenWuTipDay
    {
        get { return GetInt("ShenWuTipDay", 0); }
        set { SetInt("ShenWuTipDay", value); }
    }

    public static int SpiritsLevelRetDotTipDay
    {
        get { return GetInt("SpiritsLevelRetDotTipDay", 0); }
        set { SetInt("SpiritsLevelRetDotTipDay", value); }
    }

    public static int SpiritsLevelTipDay
    {
        get { return GetInt("SpiritsLevelTipDay", 0); }
        set { SetInt("SpiritsLevelTipDay", value); }
    }

    public static int SpiritsMatrixUnlockTipDay
    {
        get { return GetInt("SpiritsMatrixUnlockTipDay", 0); }
        set { SetInt("SpiritsMatrixUnlockTipDay", value); }
    }

    public static int SpiritsTipDay
    {
        get { return GetInt("SpiritsTipDay", 0); }
        set { SetInt("SpiritsTipDay", value); }
    }

    /// <summary>
    /// Among the System* ints, SystemExpInfo, SystemFloodlight, SystemMusic, SystemPicEffect and
    /// SystemSoundEffect read 1 until set, while SystemNameBoardCount, SystemPlayerCount,
    /// SystemScreenMove and SystemShowOtherPlayerCount read 0.
    /// </summary>
    public static int SystemExpInfo
    {
        get { return GetInt("SystemExpInfo", 1); }
        set { SetInt("SystemExpInfo", value); }
    }

    public static int SystemFloodlight
    {
        get { return GetInt("SystemFloodlight", 1); }
        set { SetInt("SystemFloodlight", value); }
    }

    public static int SystemMusic
    {
        get { return GetInt("SystemMusic", 1); }
        set { SetInt("SystemMusic", value); }
    }

    public static int SystemNameBoardCount
    {
        get { return GetInt("SystemNameBoardCount", 0); }
        set { SetInt("SystemNameBoardCount", value); }
    }

    public static int SystemPicEffect
    {
        get { return GetInt("SystemPicEffect", 1); }
        set { SetInt("SystemPicEffect", value); }
    }

    public static int SystemPlayerCount
    {
        get { return GetInt("SystemPlayerCount", 0); }
        set { SetInt("SystemPlayerCount", value); }
    }

    public static int SystemScreenMove
    {
        get { return GetInt("SystemScreenMove", 0); }
        set { SetInt("SystemScreenMove", value); }
    }

    public static int SystemShowOtherPlayerCount
    {
        get { return GetInt("SystemShowOtherPlayerCount", 0); }
        set { SetInt("SystemShowOtherPlayerCount", value); }
    }

    public static int SystemSoundEffect
    {
        get { return GetInt("SystemSoundEffect", 1); }
        set { SetInt("SystemSoundEffect", value); }
    }

    public static int YuanBaoShopTipDay
    {
        get { return GetInt("YuanBaoShopTipDay", 0); }
        set { SetInt("YuanBaoShopTipDay", value); }
    }

    /// <summary>
    /// Flags default to true, except IsAutoAgreeCp, LoudSpeakerVoice, SafePowerMode and WorldVoice,
    /// which start false.
    /// </summary>
    public static bool AutoFlyEnable
    {
        get { return GetBool("AutoFlyEnable", true); }
        set { SetBool("AutoFlyEnable", value); }
    }

    public static bool FamilyVoice
    {
        get { return GetBool("FamilyVoice", true); }
        set { SetBool("FamilyVoice", value); }
    }

    public static bool FirstEnterSceneMail
    {
        get { return GetBool("FirstEnterSceneMail", true); }
        set { SetBool("FirstEnterSceneMail", value); }
    }

    public static bool GuildVoice
    {
        get { return GetBool("GuildVoice", true); }
        set { SetBool("GuildVoice", value); }
    }

    /// <summary>
    /// Reads true until some caller stores false; because the key then persists, it stays false on
    /// later launches until PlayerPrefs is cleared.
    /// </summary>
    public static bool IsAppFirstRun
    {
        get { return GetBool("IsAppFirstRun", true); }
        set { SetBool("IsAppFirstRun", value); }
    }

    public static bool IsAutoAgreeCp
    {
        get { return GetBool("IsAutoAgreeCp", false); }
        set { SetBool("IsAutoAgreeCp", value); }
    }

    public static bool IsUseVibrate
    {
        get { return GetBool("IsUseVibrate", true); }
        set { SetBool("IsUseVibrate", value); }
    }

    public static bool LoudSpeakerVoice
    {
        get { return GetBool("LoudSpeakerVoice", false); }
        set { SetBool("LoudSpeakerVoice", value); }
    }

    public static bool MyTreasureTip
    {
        get { return GetBool("MyTreasureTip", true); }
        set { SetBool("MyTreasureTip", value); }
    }

    public static bool NPCNameBoard
    {
        get { return GetBool("NPCNameBoard", true); }
        set { SetBool("NPCNameBoard", value); }
    }

    public static bool NewPlayerGuide
    {
        get { return GetBool("NewPlayerGuide", true); }
        set { SetBool("NewPlayerGuide", value); }
    }

    public static bool OthersSkillEffectEnable
    {
        get { return GetBool("OthersSkillEffectEnable", true); }
        set { SetBool("OthersSkillEffectEnable", value); }
    }

    /// <summary>
    /// SafePowerMode is its own key, separate from the int AutoEnterPowerSafeMode; neither setter
    /// changes the other.
    /// </summary>
    public static bool SafePowerMode
    {
        get { return GetBool("SafePowerMode", false); }
        set { SetBool("SafePowerMode", value); }
    }

    public static bool ShowFellowPaoPao
    {
        get { return GetBool("ShowFellowPaoPao", true); }
        set { SetBool("ShowFellowPaoPao", value); }
    }

    public static bool SystemDamageBoardEnable
    {
        get { return GetBool("SystemDamageBoardEnable", true); }
        set { SetBool("SystemDamageBoardEnable", value); }
    }

    public static bool SystemSkillEffectEnable
    {
        get { return GetBool("SystemSkillEffectEnable", true); }
        set { SetBool("SystemSkillEffectEnable", value); }
    }

    public static bool SystemWallVisionEnable
    {
        get { return GetBool("SystemWallVisionEnable", true); }
        set { SetBool("SystemWallVisionEnable", value); }
    }

    public static bool TeamVoice
    {
        get { return GetBool("TeamVoice", true); }
        set { SetBool("TeamVoice", value); }
    }

    public static bool TreasureTip
    {
        get { return GetBool("TreasureTip", true); }
        set { SetBool("TreasureTip", value); }
    }

    public static bool WorldVoice
    {
        get { return GetBool("WorldVoice", false); }
        set { SetBool("WorldVoice", value); }
    }

    public static bool XPSkillEffect
    {
        get { return GetBool("XPSkillEffect", true); }
        set { SetBool("XPSkillEffect", value); }
    }

    public static bool XpSpeakerVoice
    {
        get { return GetBool("XpSpeakerVoice", true); }
        set { SetBool("XpSpeakerVoice", value); }
    }

    /// <summary>
    /// The string settings all read an empty string until written.
    /// </summary>
    public static string CDNIP
    {
        get { return GetString("CDNIP", ""); }
        set { SetString("CDNIP", value); }
    }

    public static string CrashServerUrl
    {
        get { return GetString("CrashServerUrl", ""); }
        set { SetString("CrashServerUrl", value); }
    }

    public static string ErrorServerUrl
    {
        get { return GetString("ErrorServerUrl", ""); }
        set { SetString("ErrorServerUrl", value); }
    }

    public static string LastAccount
    {
        get { return GetString("LastAccount", ""); }
        set { SetString("LastAccount", value); }
    }

    public static string LastIP
    {
        get { return GetString("LastIP", ""); }
        set { SetString("LastIP", value); }
    }

    public static string LastTime
    {
        get { return GetString("LastTime", ""); }
        set { SetString("LastTime", value); }
    }

    public static ulong LastRoleGUID
    {
        get
        {
            ulong guid;
            // A missing key yields "0" and so 0. Text that is not a valid unsigned number, such as
            // an empty string or "-5", also gives 0, so 0 cannot tell an unset guid from a bad
            // one. The largest guid, 18446744073709551615, round-trips unchanged.
            return ulong.TryParse(GetString("LastRoleGUID", "0"), out guid) ? guid : 0;
        }
        // ulong.ToString writes plain decimal digits, the form that TryParse above reads back.
        set { SetString("LastRoleGUID", value.ToString()); }
    }
}
