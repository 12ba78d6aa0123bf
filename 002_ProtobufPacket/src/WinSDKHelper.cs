/*
 * Static entry points for a Windows platform layer: Init, GameStart, Login and GetDeviceUDID
 * return fixed values, and the private callbacks pass login, pay, quit and kick-out results into
 * the game.
 */
using System;
using System.Net.Sockets;
using Games.GlobeDefine;

public class WinSDKHelper
{
    public static int AppID = 1198;

    /// <summary>
    /// Nothing in this class assigns it, so Init returns IntPtr.Zero.
    /// </summary>
    static private IntPtr m_handle = IntPtr.Zero;

    public static IntPtr Init()
    {
        return m_handle;
    }

    public static uint GameStart()
    {
        return uint.MaxValue;
    }

    public static uint Login()
    {
        return uint.MaxValue;
    }

    public static string GetDeviceUDID()
    {
        string UDID = "000000";

        return UDID;
    }

    public static void MakePay(string payInfo)
    {
    }

    private static void OnPayFinish()
    {
        LogModule.FileLog("Win" + " Pay Finish");
    }

    private static void OnRelogin()
    {
    }

    private static void OnLoginSuccess(string uid, string token, int platform, int channelId)
    {
        // Account data is stored before the login event is pushed, so handlers of that event can
        // read it.
        LoginData.SetAccountInfo(uid, token);
        LoginData.m_winPlatform = platform;

        Singleton<Games.Events.EventSystem>.GetInstance().PushEvent(new Games.Events.GameEvent(Games.GlobeDefine.EVENT_DEFINE.EVENT_WINSDK_LOGIN) { IsDelay = true, DelayTime = 0.0f });
    }

    private static bool OnQuitGame(bool bForcible)
    {
        // Returns true whether or not the quit is forced.
        return true;
    }

    private static void OnKickedOut()
    {
        Network.NetworkLogic.Disconnect();
    }
}
