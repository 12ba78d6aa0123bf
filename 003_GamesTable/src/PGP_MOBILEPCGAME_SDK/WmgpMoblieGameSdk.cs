/*
 * Public entry point that game code calls. Each method forwards unchanged to one static
 * MoblieGamePcSdkWrapper and returns its result. The public fields name the UInt32 status codes
 * that those results are compared against. The codes are instance fields rather than constants, so
 * reading them needs an instance of this class.
 */
using System;

namespace PGP_MOBILEPCGAME_SDK
{
    public class WmgpMoblieGameSdk
    {
        /// <summary>
        /// All bits are set here; the other codes share the high prefix 0xE0000000 with a small
        /// number in the low bits.
        /// </summary>
        public UInt32 CC_ERROR_UNKNOWN = 0xFFFFFFFF;
        /// <summary>
        /// This "no error" value is 0xE0000000, not 0.
        /// </summary>
        public UInt32 CC_ERR_NO_ERROR = 0xE0000000;
        public UInt32 CC_ERR_HANDLE_INVALID = 0xE0000001;
        public UInt32 CC_ERR_PARAM_INVALID = 0xE0000002;
        public UInt32 CC_ERR_MEMORY_INSUFFICIENT = 0xE0000003;
        public UInt32 CC_ERR_CLIENT_NOT_LAUNCHED = 0xE0000004;
        public UInt32 CC_ERR_CLIENT_INTERNAL = 0xE0000005;
        public UInt32 CC_ERR_CREATEMAPPING_FAILURE = 0xE0000006;
        public UInt32 CC_ERR_OPENMAPPING_FAILURE = 0xE0000007;
        public UInt32 CC_ERR_MAPPINGFILE_FAILURE = 0xE0000008;
        public UInt32 CC_ERR_WAIT_TIMEOUT = 0xE0000009;
        public UInt32 CC_ERR_FINDWINDOW_FIALURE = 0xE000000A;
        public UInt32 CC_ERR_ACCOUNTMISMATCH = 0xE000000B; // 客户端QQ登录账号和LOBBYID及换肤传入的不一致
        public UInt32 CC_ERR_NETFAILURE = 0xE000000C;
        public UInt32 CC_ERR_OVERLAY_NOTLOADED = 0xE000000D;
        public UInt32 CC_ERR_OVERLAY_APINOTFOUND = 0xE000000E;
        public UInt32 CC_ERR_REGISTRY_NOT_EXIST = 0xE000000F;
        public UInt32 CC_ERR_CLIENT_NOT_INSTALLED = 0xE0000010;
        public UInt32 CC_ERR_CLIENT_IS_UPDATING = 0xE0000011;
        public UInt32 CC_ERR_CLIENT_IS_INSTALLING = 0xE0000012; // 0xE000FFFF,0xE0001001,0xE0001002,0xE0001003
        public UInt32 CC_ERR_OVERLAY_GOTOURL_FAILURE = 0xE0000013;
        public UInt32 CC_ERR_FILE_INVALID = 0xE0000014; // 配置文件(openaccount.conf)无效
        public UInt32 CC_ERR_NOTSTARTFROM_ARC = 0xE0000015;
        /// <summary>
        /// Numbering jumps from 0xE0000015 to 0xE0000020 here, so the codes cannot be treated as
        /// one contiguous range.
        /// </summary>
        public UInt32 CC_ERR_OPENMUTEX_FAILURE = 0xE0000020;
        public UInt32 CC_ERR_CANNOTQUERY_LOGININFO = 0xE0000021;
        public UInt32 CC_ERR_STARTPROCESS_FAILED = 0xE0000022;
        public UInt32 CC_ERR_PLATFORMGUIDE_NOTFOUND = 0xE0000023;
        public UInt32 CC_ERR_PLATFORM_NOTINSTALLED = 0xE0000024;
        public UInt32 CC_ERR_PLATFORM_INSTALLSKIPBYUSER = 0xE0000025;

        /// <summary>
        /// One wrapper is shared by every instance of this class; it holds no state, so sharing it
        /// carries nothing between calls.
        /// </summary>
        private static readonly MoblieGamePcSdkWrapper sdkWrapper;

        static WmgpMoblieGameSdk()
        {
            sdkWrapper = new MoblieGamePcSdkWrapper();
        }

        /// <summary>
        /// Every later call except OneSdk_StartPlatform takes the returned handle, and the three
        /// listener delegates must stay referenced while the SDK may call them.
        /// </summary>
        public IntPtr OneSdk_Init(UInt32 nPgpAppId, string appId, string appKey, string oneConfigFile, OnQuitGame quitListener, OnRelogin changeUserListener, OnBeKickedOut kickoutListener)
        {
            return sdkWrapper.Init(nPgpAppId, appId, appKey, oneConfigFile, quitListener, changeUserListener, kickoutListener);
        }
        public UInt32 OneSdk_UnInit(IntPtr sdkHandle)
        {
            return sdkWrapper.UnInit(sdkHandle);
        }

        public UInt32 OneSdk_StartPlatform(string cmd)
        {
            return sdkWrapper.StartPlatform(cmd);
        }

        public UInt32 OneSdk_GameStarted(IntPtr sdkHandle, IntPtr gameWnd)
        {
            return sdkWrapper.GameStarted(sdkHandle, gameWnd);
        }

        public UInt32 OneSdk_BeginQuit(IntPtr sdkHandle)
        {
            return sdkWrapper.BeginQuit(sdkHandle);
        }

        /// <summary>
        /// deviceId comes back null whenever the native call does not return CC_ERR_NO_ERROR.
        /// </summary>
        public UInt32 OneSdk_QueryDeviceUuid(IntPtr sdkHandle, out string deviceId)
        {
            return sdkWrapper.QueryDeviceUuid(sdkHandle, out deviceId);
        }

        /// <summary>
        /// loginSuccessCallback receives uid and token as UTF-16 strings, plus the platform and
        /// channel numbers.
        /// </summary>
        public UInt32 OneSdk_DoLogin(IntPtr sdkHandle, OnLoginSuccess loginSuccessCallback)
        {
            return sdkWrapper.DoLogin(sdkHandle, loginSuccessCallback);
        }

        /// <summary>
        /// As with login, keep payFinishedCallback referenced until the native side has called it.
        /// </summary>
        public UInt32 OneSdk_DoPay(IntPtr sdkHandle, string payParams, OnPayFinished payFinishedCallback)
        {
            return sdkWrapper.DoPay(sdkHandle, payParams, payFinishedCallback);
        }
    }
}
