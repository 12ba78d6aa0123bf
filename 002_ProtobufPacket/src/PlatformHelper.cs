/*
 * Wraps a platform bridge in static calls the game can make from anywhere. Queries go through
 * AndroidHelper.platformHelper(key, arg), which returns a string that is handed back as it is or
 * parsed into an int, float or bool. Actions go through AndroidHelper.doSdk(command, payload) or a
 * direct AndroidHelper member, with nothing returned. Each public method forwards to a private
 * underscore-prefixed counterpart, and some of those have empty bodies or return a constant
 * without touching the bridge. The class has no fields, so every call reads the bridge again.
 */
using UnityEngine;
using System;

public class PlatformHelper
{
    /// <summary>
    /// int.Parse throws FormatException if the bridge answers with an empty or non-numeric string.
    /// The int getters below (program, build, network, recharge group, media id) parse the same way
    /// and fail the same way.
    /// </summary>
    private static int _getGameVersion()
    {
        return int.Parse(AndroidHelper.platformHelper("getGameVersion", string.Empty));
    }

    /// <summary>
    /// Nothing is cached here, so calling this in a loop queries the bridge on every call.
    /// </summary>
    public static int GetGameVersion()
    {
        return _getGameVersion();
    }

    private static int _getProgramVersion()
    {
        return int.Parse(AndroidHelper.platformHelper("getProgramVersion", string.Empty));
    }

    public static int GetProgramVersion()
    {
        return _getProgramVersion();
    }
    
    private static int _getBuildVersion()
    {
        return int.Parse(AndroidHelper.platformHelper("getBuildVersion", string.Empty));
    }
    
    public static int GetBuildVersion()
    {
        return _getBuildVersion();
    }

    private static string _getChannelName()
    {
        return AndroidHelper.platformHelper("getChannelName", string.Empty);
    }
    public static string GetChannelName()
    {
        return _getChannelName();
    }

    /// <summary>
    /// Only the exact reply "1" gives true; "true", "0", " 1" or an empty string all give false.
    /// </summary>
    private static bool _isEnableDebugMode()
    {
        return AndroidHelper.platformHelper("isEnableDebugMode", string.Empty).Equals("1") ? true : false;
    }

    public static bool IsEnableDebugMode()
    {
        return _isEnableDebugMode();
    }

    private static string _getDeviceUDID()
    {
        return AndroidHelper.platformHelper("getDeviceUDID", string.Empty);
    }

    public static string GetDeviceUDID()
    {
        return _getDeviceUDID();
    }

    /// <summary>
    /// Uses the same exact "1" test as the debug-mode flag.
    /// </summary>
    private static bool _isEnableUpdate()
    {
        return AndroidHelper.platformHelper("isEnableUpdate", string.Empty).Equals("1") ? true : false;
    }

    public static bool IsEnableUpdate()
    {
        return _isEnableUpdate();
    }

    private static string _getAppUpdatePath()
    {
        return AndroidHelper.platformHelper("getAppUpdatePath", string.Empty);
    }
    public static string GetAppUpdatePath()
    {
        return _getAppUpdatePath();
    }

    private static string _getServerListPath()
    {
        return AndroidHelper.platformHelper("getServerListPath", string.Empty);
    }

    public static string GetServerListPath()
    {
        return _getServerListPath();
    }

    private static string _getResFolderPath()
    {
        return AndroidHelper.platformHelper("getResFolderPath", string.Empty);
    }

    /// <summary>
    /// Appends the game and program versions to the bridge's base path, which costs three bridge
    /// queries. For example, a base of "res" with game version 3 and program version 7 gives
    /// "res_3_7". If either version reply is not numeric, this throws instead of returning a path.
    /// </summary>
    public static string GetResFolderPath()
    {
        return _getResFolderPath() + "_" + GetGameVersion().ToString() + "_" +GetProgramVersion().ToString();
    }

    /// <summary>
    /// Only the exact reply "1" turns on-screen logging on.
    /// </summary>
    private static bool _isLogToScreen()
    {
        return AndroidHelper.platformHelper("isLogToScreen", string.Empty).Equals("1") ? true : false;
    }

    public static bool IsLogToScreen()
    {
        return _isLogToScreen();
    }

    /// <summary>
    /// Loads the bridge prefab only when no AndroidHelper instance exists yet; otherwise the call
    /// does nothing.
    /// </summary>
    private static void _gameStart()
    {
        if (null == AndroidHelper.Instance())
        {
            AssetManager.LoadObj("Prefab/Logic/AndroidHelper", "AndroidHelper");
        }
    }

    public static void GameStart()
    {
        _gameStart();
    }

    /// <summary>
    /// The numeric values of these members are what GetNetworkState returns. On iPhone they do not
    /// all equal the bridge code for the same state.
    /// </summary>
    public enum NetworkState
    {
        S_CLOSE = 0,
        S_2G = 1,
        S_3G = 2,
        S_4G = 3,
        S_WIFI = 4,
        UNKNOWN = 5,
    };

    private static int _getNetworkState()
    {
        return int.Parse(AndroidHelper.platformHelper("getNetworkState", string.Empty));
    }

    /// <summary>
    /// On iPhone, bridge codes 0–3 map to S_CLOSE, S_2G, S_3G and S_4G, code 5 maps to S_WIFI, and
    /// any other code (4 included) maps to UNKNOWN. For example, a reply of "5" gives S_WIFI and
    /// "4" gives UNKNOWN. On every other platform the result is S_WIFI whatever the code was.
    /// </summary>
    public static PlatformHelper.NetworkState GetNetworkState()
    {
        // The bridge is queried and parsed before the platform test, so a non-numeric reply throws
        // on every platform, including those where the result is S_WIFI anyway.
        int type = _getNetworkState();
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
        if (type == 0)
        {
            return PlatformHelper.NetworkState.S_CLOSE;
        }
        if (type == 1)
        {
            return PlatformHelper.NetworkState.S_2G;
        }
        if (type == 2)
        {
            return PlatformHelper.NetworkState.S_3G;
        }
        if (type == 3)
        {
            return PlatformHelper.NetworkState.S_4G;
        }
        if (type == 5)
        {
            return PlatformHelper.NetworkState.S_WIFI;
        }
        return PlatformHelper.NetworkState.UNKNOWN;
    }
        return PlatformHelper.NetworkState.S_WIFI;
    }

    /// <summary>
    /// float.Parse reads the reply in the current culture, so a reply of "0.5" can fail or misread
    /// under a culture that uses a comma as the decimal separator.
    /// </summary>
    private static float _getBattaryLevel()
    {
        return float.Parse(AndroidHelper.platformHelper("getBattaryLevel", string.Empty));
    }

    public static float GetBattaryLevel()
    {
        return _getBattaryLevel();
    }

    private static void _pickImage(string name)
    {
        AndroidHelper.doSdk("pickImage", (name));
    }

    public static void PickImage(string name)
    {
        _pickImage(name);
    }

    private static void _sdkLogin()
    {
        AndroidHelper.doSdk("doLogin", (string.Empty));
    }

    public static void SDKLogin()
    {
        _sdkLogin();
    }

    private static void _sdkLogout()
    {
        AndroidHelper.doSdk("doLogout", (string.Empty));
    }

    public static void SDKLogout()
    {
        _sdkLogout();
    }

    private static void _enterUserCenter()
    {
    }

    public static void EnterUserCenter()
    {
        _enterUserCenter();
    }

    private static void _enterAppBBS()
    {
    }

    public static void EnterAppBBS()
    {
        _enterAppBBS();
    }

    private static void _beginScreenRecord()
    {
    }

    public static void BeginScreenRecord()
    {
        _beginScreenRecord();
    }

    private static void _stopScreenRecord()
    {
    }

    public static void StopScreenRecord()
    {
        _stopScreenRecord();
    }

    private static bool _isScreenRecording()
    {
        return false;
    }
    
    public static bool IsScreenRecording()
    {
        return _isScreenRecording();
    }
    
    private static void _sgStartRecording()
    {
        AndroidHelper._sgStartRecording();
    }
    
    /// <summary>
    /// Switches the sound manager into chat-voice mode before starting capture. The stop and cancel
    /// paths, and PlatformListener's speech result, error and playback-finished handlers, call
    /// LeaveChatVoice to undo it.
    /// </summary>
    public static void SougouSpeechStartRecording()
    {
        if (GameManager.SoundManager != null)
        {
            GameManager.SoundManager.EnterChatVoice();
        }
        _sgStartRecording();
    }

    private static void _sgStopRecording()
    {
        AndroidHelper._sgStopRecording();
    }

    /// <summary>
    /// Leaves chat-voice mode first, then stops capture; the bridge is told to stop even when there
    /// is no sound manager.
    /// </summary>
    public static void SougouSpeechStopRecording()
    {
        if (GameManager.SoundManager != null)
        {
            GameManager.SoundManager.LeaveChatVoice();
        }
        _sgStopRecording();
    }
    
    private static void _sgCancelRecording()
    {
        AndroidHelper._sgCancleRecording();
    }
    
    /// <summary>
    /// Cancelling restores sound the same way stopping does; only the bridge call differs.
    /// </summary>
    public static void SougouSpeechCancelRecording()
    {
        if (GameManager.SoundManager != null)
        {
            GameManager.SoundManager.LeaveChatVoice();
        }
        _sgCancelRecording();
    }

    private static void _sgPlayAudioBuffer(byte[] buffer, int length)
    {
        AndroidHelper._sgPlayAudioBuffer(buffer);
    }

    /// <summary>
    /// buffer.Length is read here, so a null buffer throws NullReferenceException after chat-voice
    /// mode has already been entered.
    /// </summary>
    public static void SougouSpeechPlayAudioBuffer(byte[] buffer)
    {
        if (GameManager.SoundManager != null)
        {
            GameManager.SoundManager.EnterChatVoice();
        }
        _sgPlayAudioBuffer(buffer, buffer.Length);
    }

    private static int _sgGetAudioBufferLength()
    {
        return AndroidHelper._sgGetAudioBufferLength();
    }

    public static int SougouSpeechGetAudioBufferLength()
    {
        return _sgGetAudioBufferLength();
    }
    
    /// <summary>
    /// Unlike its neighbours, this calls the bridge directly with no private counterpart.
    /// PlatformListener reads the recorded audio through it when a speech result arrives.
    /// </summary>
    public static byte[] SougouSpeechGetAudioBuffer()
    {
        return AndroidHelper._sgGetAudioBuffer();
    }

    private static double _sgGetSpeexDuration(int length)
    {
       return AndroidHelper._sgGetSpeexDuration(length);
    }

    public static double SougouSpeechGetSpeexDuration(int length)
    {
        return _sgGetSpeexDuration(length);
    }
    
    /// <summary>
    /// Joins the two arguments into one payload with "#". For example, path "shot.png" and info
    /// "hello" are sent as "shot.png#hello". Every share method below builds its payload the same
    /// way and differs only in the command name.
    /// </summary>
    private static void _ShareMoments(string path, string info)
    {
        AndroidHelper.doSdk("ShareMoments", (path + "#" + info));
    }

    public static void ShareMoments(string path, string info)
    {
        _ShareMoments(path, info);
    }

    private static void _ShareWeiChat(string path, string info)
    {
        AndroidHelper.doSdk("ShareWeiChat", (path + "#" + info));
    }

    public static void ShareWeiChat(string path, string info)
    {
        _ShareWeiChat(path, info);
    }

    private static void _ShareWeiBo(string path, string info)
    {
        AndroidHelper.doSdk("ShareWeiBo", (path + "#" + info));
    }

    public static void ShareWeiBo(string path, string info)
    {
        _ShareWeiBo(path, info);
    }

    private static void _ShareQQZone(string path, string info)
    {
        AndroidHelper.doSdk("ShareQQZone", (path + "#" + info));
    }

    public static void ShareQQZone(string path, string info)
    {
        _ShareQQZone(path, info);
    }

    private static void _ShareFacebook(string path, string info)
    {
        AndroidHelper.doSdk("ShareFacebook", (path + "#" + info));
    }

    public static void ShareFacebook(string path, string info)
    {
        _ShareFacebook(path, info);
    }

    private static void _ShareLine(string path, string info)
    {
        AndroidHelper.doSdk("ShareLine", (path + "#" + info));
        
    }
    
    public static void ShareLine(string path, string info)
    {
        _ShareLine(path, info);
    }

    /// <summary>
    /// Forwards the event string unchanged as the doSdk payload.
    /// </summary>
    private static void _recordEvent(string strEvent)
    {
        AndroidHelper.doSdk("RecordEvent", (strEvent));
    }

    public static void RecordEvent(string strEvent)
    {
        _recordEvent(strEvent);
    }
    
    /// <summary>
    /// Returns the bridge reply as is; the format of the list is whatever the bridge sends.
    /// </summary>
    private static string _getCDNUrlList()
    {
         return AndroidHelper.platformHelper("getCDNUrlList", string.Empty);
    }

    public static string GetCDNUrlList()
    {
        return _getCDNUrlList();
    }
    
    private static string _getCDNIP()
    {
        return AndroidHelper.platformHelper("getCDNIP", string.Empty);
    }

    public static string GetCDNIP()
    {
        return _getCDNIP();
    }
    
    private static void _SaveImageToGallery(string path)
    {
        AndroidHelper.doSdk("SaveImageToGallery", (path));
    }

    /// <summary>
    /// Dispatches the save command first, then starts the share logic immediately in the same call,
    /// without waiting for any reply from the platform.
    /// </summary>
    public static void SaveImageToGallery(string path)
    {
        _SaveImageToGallery(path);

        ShareRootLogic.Mis_BeginShare();
    }
    
    /// <summary>
    /// PlatformListener reads this after a phone verification succeeds, and sends only its last
    /// four characters to the server.
    /// </summary>
    private static string _cellphoneTail()
    {
        return AndroidHelper.platformHelper("cellphoneTail", string.Empty);
    }

    public static string CellphoneTail()
    {
        return _cellphoneTail();
    }
    
    private static string _bindCellphoneIfNeed()
    {
        return AndroidHelper.platformHelper("bindCellphoneIfNeed", string.Empty);
    }

    public static string BindCellphoneIfNeed()
    {
        return _bindCellphoneIfNeed();
    }
    
    /// <summary>
    /// Goes through the query channel but discards the reply; a verification result, if any, comes
    /// back as a separate event.
    /// </summary>
    private static void _verifyCellphone()
    {
        AndroidHelper.platformHelper("VerifyCellphone", string.Empty);
    }

    public static void VerifyCellphone()
    {
        _verifyCellphone();
    }
    
    private static float _getBrightness()
    {
        return float.Parse( AndroidHelper.platformHelper("getBrightness", string.Empty));
    }

    public static float GetBrightness()
    {
        return _getBrightness();
    }
    
    /// <summary>
    /// The value is sent as fBrightness.ToString(), which follows the current culture.
    /// GetBrightness parses its reply the same way.
    /// </summary>
    private static void _setBrightness(float fBrightness)
    {
        AndroidHelper.platformHelper("setBrightness", fBrightness.ToString());
    }

    public static void SetBrightness(float fBrightness)
    {
        _setBrightness(fBrightness);
    }
    private static string _getNoticePath()
    {
        return AndroidHelper.platformHelper("getNoticePath", string.Empty);
    }

    public static string GetNoticePath()
    {
        return _getNoticePath();
    }
    
    /// <summary>
    /// Hands the five strings to the bridge in the same order they are received.
    /// </summary>
    private static void _UploadUTPic(string APPID, string filePath, string BUCKET, string FILEDID, string PHOTO_SIGN)
    {
        AndroidHelper._UploadUTPic(APPID, filePath, BUCKET, FILEDID, PHOTO_SIGN);
    }
    
    public static void UploadUTPic(string APPID, string filePath, string BUCKET, string FILEDID, string PHOTO_SIGN)
    {
        _UploadUTPic(APPID, filePath, BUCKET, FILEDID, PHOTO_SIGN);
    }
    
    private static void _DelUTPic(string APPID, string BUCKET, string FILEDID, string PHOTO_SINGLE_SIGN)
    {
        AndroidHelper._DelUTPic(APPID, BUCKET, FILEDID, PHOTO_SINGLE_SIGN);
    }
    
    public static void DelUTPic(string APPID, string BUCKET, string FILEDID, string PHOTO_SINGLE_SIGN)
    {
        _DelUTPic(APPID, BUCKET, FILEDID, PHOTO_SINGLE_SIGN);
    }
    
    
    /// <summary>
    /// Dispatches the pay command and always returns 0 whatever happens on the platform, so the
    /// code MakePay clamps is always 0.
    /// </summary>
    private static int _makePay(string paramInfo)
    {
        AndroidHelper.doSdk("doPay", paramInfo);
        return 0;
    }
    
    /// <summary>
    /// The values 0–5 are the codes MakePay passes through; any code of 6 or more becomes UNDEFINE.
    /// </summary>
    public enum PayResult
    {
        SUCCESS = 0,
        UNSPPORTED = 1,
        NULLPARAM = 2,
        FORMATERROR = 3,
        NOPAYINFO = 4,
        LOSTPARAM = 5,
        UNDEFINE = 6,
    };

    /// <summary>
    /// Codes of 6 or more are clamped to UNDEFINE, and smaller codes are cast directly, so 3 gives
    /// FORMATERROR. A negative code would be cast to an enum value with no named member. With
    /// _makePay returning 0, the result is SUCCESS.
    /// </summary>
    public static PlatformHelper.PayResult MakePay(string paramInfo)
    {
        int result = _makePay(paramInfo);
        if (result >= (int)PayResult.UNDEFINE)
        {
            return PayResult.UNDEFINE;
        }
        else
        {
            return (PayResult)result;
        }
    }
    
    private static int _getRechargeGroup()
    {
        return int.Parse(AndroidHelper.platformHelper("getRechargeGroup", string.Empty));
    }

    public static int GetRechargeGroup()
    {
        return _getRechargeGroup();
    }
    
    private static string _getServerStopTipPath()
    {
        return AndroidHelper.platformHelper("getServerStopTipPath", string.Empty);
    }

    public static string GetServerStopTipPath()
    {
        return _getServerStopTipPath();
    }
    
    /// <summary>
    /// Sends the same query key as GetDeviceUDID, so both methods return the same bridge reply.
    /// </summary>
    private static string _getDeviceToken()
    {
        return AndroidHelper.platformHelper("getDeviceUDID", string.Empty);
    }

    public static string GetDeviceToken()
    {
        return _getDeviceToken();
    }
    
    /// <summary>
    /// Passes roleData through unchanged; the role login and level-up methods below do the same
    /// with their own command names.
    /// </summary>
    private static void _OnRoleCreat(string roleData)
    {
        AndroidHelper.doSdk("OnRoleCreat", roleData);
    }
    
    public static void OnRoleCreat(string roleData)
    {
        _OnRoleCreat(roleData);
    }

    private static void _OnRoleLogin(string roleData)
    {
        AndroidHelper.doSdk("OnRoleLogin", roleData);
    }

    public static void OnRoleLogin(string roleData)
    {
        _OnRoleLogin(roleData);
    }

    private static void _OnRoleLevelUp(string roleData)
    {
        AndroidHelper.doSdk("OnRoleLevelUp", roleData);
    }

    public static void OnRoleLevelUp(string roleData)
    {
        _OnRoleLevelUp(roleData);
    }

    private static void _OpenSurvey(string url)
    {
        AndroidHelper.doSdk("OpenSurvey", url);
    }

    public static void OpenSurvey(string url)
    {
        _OpenSurvey(url);
    }
    
    private static string _tryConvIP(string strIP)
    {
        return strIP;
    }
    public static string TryConvIP(string orgIP)
    {
        if (orgIP.Contains(":"))
        {
            return orgIP;
        }
        string convIp = _tryConvIP(orgIP);
        if (string.IsNullOrEmpty(convIp))
        {
            return orgIP;
        }
        return convIp;
    }

    private static string _get3DTouchParam()
    {
        return string.Empty;
    }

    public static string Get3DTouchParam()
    {
        return _get3DTouchParam();
    }

    private static void _set3DTouchParam(string param)
    {
    }

    public static void Set3DTouchParam(string param)
    {
         _set3DTouchParam(param);
    }
    
    /// <summary>
    /// The text goes to the bridge as the doSdk payload with no change.
    /// </summary>
    private static void _CopyToClipboard(string text)
    {
        AndroidHelper.doSdk("CopyToClipboard", text);
    }

    public static void CopyToClipboard(string text)
    {
        _CopyToClipboard(text);
    }

    /// <summary>
    /// Sends the key "GetMediaID" with a capital G, unlike most other query keys in this class.
    /// </summary>
    private static int _getMediaID()
    {
        return int.Parse(AndroidHelper.platformHelper("GetMediaID", string.Empty));
    }

    public static int GetMediaID()
    {
        return _getMediaID();
    }
    
    private static string _getResErrorTipPath()
    {
        return AndroidHelper.platformHelper("getResErrorTipPath", string.Empty);
    }

    public static string GetResErrorTipPath()
    {
        return _getResErrorTipPath();
    }
    
    private static void _showNotice()
    {
    }

    public static void ShowNotice()
    {
        _showNotice();
    }
    
    private static void _beginLiveShow()
    {
    }

    public static void BeginLiveShow()
    {
        _beginLiveShow();
    }

    
    private static void _stopLiveShow()
    {
    }

    public static void StopLiveShow()
    {
        _stopLiveShow();
    }
    
    private static void _pauseLiveShow()
    {
    }

    public static void PauseLiveShow()
    {
        _pauseLiveShow();
    }

    private static void _resumeLiveShow()
    {
    }

    public static void ResumeLiveShow()
    {
        _resumeLiveShow();
    }

    private static bool _isLiveShowing()
    {
        return false;
    }
    
    public static bool IsLiveShowing()
    {
        return _isLiveShowing();
    }
    
    private static bool _isLiveShowEnableMic()
    {
        return false;
    }
    
    public static bool IsLiveShowMicEnable()
    {
        return _isLiveShowEnableMic();
    }

    private static bool _isLiveShowEnableCamera()
    {
        return false;
    }
    
    public static bool IsLiveShowCameraEnable()
    {
        return _isLiveShowEnableCamera();
    }

    private static bool _isLiveShowPause()
    {
        return false;
    }
    
    public static bool IsLiveShowPause()
    {
        return _isLiveShowPause();
    }

    private static bool _enableLiveShowMic(bool bEnable)
    {
        return false;
    }
    
    public static bool SetLiveShowMicEnable(bool bEnable)
    {
        return _enableLiveShowMic(bEnable);
    }

    private static bool _enableLiveShowCamera(bool bEnable)
    {
        return false;
    }
    
    public static bool SetLiveShowCameraEnable(bool bEnable)
    {
        return _enableLiveShowCamera(bEnable);
    }
    
    
    /// <summary>
    /// Honours the player's vibration setting. When it is off, nothing happens; otherwise it calls
    /// Unity's Handheld.Vibrate.
    /// </summary>
    public static void MakeVibrate()
    {
        if (!PlayerPreferenceData.IsUseVibrate)
        {
            return;
        }
        Handheld.Vibrate();
    }
    
    private static void _seeQRCode()
    {
        AndroidHelper.doSdk("seeQRCode", (string.Empty));
    }

    public static void SeeQRCode()
    {
        _seeQRCode();
    }
    
    /// <summary>
    /// Returns a constant 1 without asking the bridge, unlike the other req* getters, which all
    /// query it.
    /// </summary>
    private static int _reqCount()
    {
        return 1;
    }

    public static int ReqCount()
    {
        return _reqCount();
    }

    /// <summary>
    /// Returns the raw bridge reply. The reqOption, reqContent and reqSubType getters below follow
    /// the same pattern with their own keys.
    /// </summary>
    private static string _reqSource()
    {
        return AndroidHelper.platformHelper("reqSource", string.Empty) ;
    }

    public static string ReqSource()
    {
        return _reqSource();
    }

    private static string _reqOption()
    {
        return AndroidHelper.platformHelper("reqOption", string.Empty);
    }

    public static string ReqOption()
    {
        return _reqOption();
    }

    private static string _reqContent()
    {
        return AndroidHelper.platformHelper("reqContent", string.Empty);
    }

    public static string ReqContent()
    {
        return _reqContent();
    }

    private static string _reqSubType()
    {
        return AndroidHelper.platformHelper("reqSubType", string.Empty);
    }

    public static string ReqSubType()
    {
        return _reqSubType();
    }
    
    private static string _getModle()
    {
        return AndroidHelper.platformHelper("getModle", string.Empty);
    }

    public static string GetModle()
    {
        return _getModle();
    }


    
    /// <summary>
    /// Reports the whole screen as the safe area, with no insets.
    /// </summary>
    private static void _GetSafeAreaImpl(out float x, out float y, out float w, out float h)
    {
        x = 0;
        y = 0;
        w = Screen.width;
        h = Screen.height;
    }
    
    /// <summary>
    /// For example, on a 1920×1080 screen this returns Rect(0, 0, 1920, 1080), read from
    /// Screen.width and Screen.height at the time of the call.
    /// </summary>
    public static Rect GetSafeAreaImpl()
    {
        float x, y, w, h;
        _GetSafeAreaImpl(out x, out y, out w, out h);
        return new Rect(x, y, w, h);
    }

    private static void _OnClickAuthMenu()
    {
        // The empty literal "" is the same value as string.Empty, used elsewhere as an empty
        // payload.
        AndroidHelper.doSdk("OnClickAuthMenu", "");
    }

    public static void ClickAuthMenu()
    {
        _OnClickAuthMenu();
    }
    
}
