// Stand-in for the native platform bridge (not the device SDK): answers PlatformHelper's queries from settings, records SDK calls, signs in the configured or desktop user and answers every payment unpaid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// platformHelper(cmd, param) answers a query of the game: the reply is the value of cmd in
/// StreamingAssets/Platform.txt (lines "cmd=value") if that file names it, else the desktop default
/// below. doSdk(cmd, param) is recorded in SdkCalls; only "doPay" answers, by sending OnSDKPayFail
/// to the PlatformListener object (a test may set PayAnswersPaid for its own run). "doLogin" answers
/// as the platform does, a frame later through Unity messaging: OnSDKLoginSuccess("uid\ttoken") to
/// the PlatformListener object; uid and token are the settings sdkUid and sdkToken of Platform.txt,
/// else the desktop user's name for both. Voice recording and picture upload are not available here.
/// </summary>
public class AndroidHelper : MonoBehaviour
{
    private static AndroidHelper m_Instance = null;

    public static AndroidHelper Instance()
    {
        return m_Instance;
    }

    // The bridge object lives for the whole game: PlatformHelper.GameStart makes it once.
    void Awake()
    {
        m_Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    void OnDestroy()
    {
        if (m_Instance == this)
        {
            m_Instance = null;
        }
    }

    static readonly Dictionary<string, string> m_Defaults = new Dictionary<string, string>()
    {
        { "getGameVersion", "1" },
        { "getProgramVersion", "0" },
        { "getBuildVersion", "0" },
        { "getChannelName", "desktop" },
        { "isEnableDebugMode", "0" },
        { "isEnableUpdate", "0" },           // no resource update on the desktop
        { "getAppUpdatePath", "" },
        { "getServerListPath", "0" },        // "0": the ServerList.txt shipped in StreamingAssets
        { "getResFolderPath", "res" },
        { "isLogToScreen", "0" },
        { "getNetworkState", "4" },
        { "getBattaryLevel", "1" },
        { "getBrightness", "1" },
        { "getCDNUrlList", "" },
        { "getCDNIP", "" },
        { "cellphoneTail", "" },
        { "bindCellphoneIfNeed", "" },
        { "getNoticePath", "" },
        { "getRechargeGroup", "0" },
        { "getServerStopTipPath", "" },
        { "GetMediaID", "0" },
        { "getResErrorTipPath", "" },
        { "reqSource", "" },
        { "reqOption", "" },
        { "reqContent", "" },
        { "reqSubType", "" },
    };

    private static Dictionary<string, string> m_Settings = null;
    private static float m_Brightness = 1f;

    // SDK调用记录: "cmd|param"
    public static readonly List<string> SdkCalls = new List<string>();

    // 支付结果: 默认未支付; 只有测试自己可以改
    public static bool PayAnswersPaid = false;

    static Dictionary<string, string> Settings
    {
        get
        {
            if (null == m_Settings)
            {
                m_Settings = new Dictionary<string, string>();
                string file = Path.Combine(Application.streamingAssetsPath ?? string.Empty, "Platform.txt");
                if (File.Exists(file))
                {
                    foreach (string raw in File.ReadAllLines(file))
                    {
                        string line = raw.Trim();
                        int eq = line.IndexOf('=');
                        if (line.Length == 0 || line.StartsWith("#") || eq <= 0)
                        {
                            continue;
                        }
                        m_Settings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                    }
                }
            }
            return m_Settings;
        }
    }

    // 重新读取 Platform.txt (路径改变后)
    public static void ReloadSettings()
    {
        m_Settings = null;
    }

    public static string platformHelper(string cmd, string param)
    {
        string value;
        if (Settings.TryGetValue(cmd, out value))
        {
            return value;
        }
        switch (cmd)
        {
            case "getDeviceUDID":
                return Environment.MachineName + "_" + Environment.UserName;
            case "getModle":
                return Environment.OSVersion.ToString();
            case "getBrightness":
                return m_Brightness.ToString();
            case "setBrightness":
                float.TryParse(param, out m_Brightness);
                return string.Empty;
        }
        if (m_Defaults.TryGetValue(cmd, out value))
        {
            return value;
        }
        return string.Empty;
    }

    public static void doSdk(string cmd, string param)
    {
        SdkCalls.Add(cmd + "|" + param);
        if (cmd == "doLogin")
        {
            // 平台登录结果在之后的帧里回调, 不在调用之内
            if (null != m_Instance)
            {
                m_Instance.StartCoroutine(m_Instance.AnswerLogin());
            }
        }
        else if (cmd == "doPay")
        {
            GameObject listener = GameObject.Find("PlatformListener");
            if (null != listener)
            {
                listener.SendMessage(PayAnswersPaid ? "OnSDKPaySuccess" : "OnSDKPayFail", param ?? string.Empty, SendMessageOptions.DontRequireReceiver);
            }
        }
    }

    IEnumerator AnswerLogin()
    {
        yield return null;
        string uid;
        string token;
        if (!Settings.TryGetValue("sdkUid", out uid))
        {
            uid = Environment.UserName;
        }
        if (!Settings.TryGetValue("sdkToken", out token))
        {
            token = Environment.UserName;
        }
        GameObject listener = GameObject.Find("PlatformListener");
        if (null != listener)
        {
            listener.SendMessage("OnSDKLoginSuccess", uid + "\t" + token, SendMessageOptions.DontRequireReceiver);
        }
    }

    // ---- voice (not available: nothing is recorded)
    public static void _sgStartRecording() { SdkCalls.Add("sgStartRecording|"); }
    public static void _sgStopRecording() { SdkCalls.Add("sgStopRecording|"); }
    public static void _sgCancleRecording() { SdkCalls.Add("sgCancleRecording|"); }
    public static void _sgPlayAudioBuffer(byte[] buffer) { SdkCalls.Add("sgPlayAudioBuffer|" + (null == buffer ? 0 : buffer.Length)); }
    public static int _sgGetAudioBufferLength() { return 0; }
    public static byte[] _sgGetAudioBuffer() { return new byte[0]; }
    public static double _sgGetSpeexDuration(int length) { return 0; }

    // ---- picture upload (not available)
    public static void _UploadUTPic(string APPID, string filePath, string BUCKET, string FILEDID, string PHOTO_SIGN)
    {
        SdkCalls.Add("UploadUTPic|" + filePath);
    }

    public static void _DelUTPic(string APPID, string BUCKET, string FILEDID, string PHOTO_SINGLE_SIGN)
    {
        SdkCalls.Add("DelUTPic|" + FILEDID);
    }
}
