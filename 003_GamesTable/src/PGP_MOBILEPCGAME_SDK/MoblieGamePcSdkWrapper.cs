/*
 * Declares the callback delegate types that native code invokes, and a thin P/Invoke layer over
 * WmgpMoblieGameSdk.dll. Each public method passes its arguments unchanged to the matching cdecl
 * export and returns that export's raw UInt32 status. Init yields an IntPtr handle, and every
 * other call except StartPlatform takes it as its first argument, so Init comes first and UnInit
 * ends the handle's use. Delegates passed in are turned into native function pointers. The caller
 * must keep each delegate referenced for as long as the DLL may call it, because the pointer alone
 * does not stop the garbage collector from reclaiming it.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace PGP_MOBILEPCGAME_SDK
{
	/// <summary>
	/// 通知外层调用当前游戏客户端
	/// </summary>
	/// <returns>bool(true关闭游戏，false不关闭)</returns>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate bool OnQuitGame(bool bForcible);

	/// <summary>
	/// 通知外程序关闭游戏，先调用初始化函数参数里的注册函数（外层应该在收到这个通知之前处理好所有游戏前台上曾经弹出过的窗口），
	/// 时机：切换账户,并且二in1一体化版本要求，海外版可以不实现，占位
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void OnRelogin();

	/// <summary>
	///客户端跳转到登录界面 ,如果海外默认平台不需要踢人动作，这里占位
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void OnBeKickedOut();

	/// <summary>
	/// 通知外层登录成功，可以访问游戏服务器。
	/// </summary>
	/// <param name="uid">用户id</param> 
	/// <param name="token">返回的token</param>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl,CharSet=CharSet.Unicode)]
	public delegate void OnLoginSuccess(string uid, string token, int platform,int channelId);

	/// <summary>
	/// 支付完成的回调函数
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void OnPayFinished();

	/// <summary>
	/// Holds no fields, so every instance behaves the same; the only shown user keeps one static
	/// instance.
	/// </summary>
	internal class MoblieGamePcSdkWrapper
	{
		/// <summary>
		/// Because this is a bare file name, Windows finds the DLL through its normal search order
		/// when the first of these imports is called.
		/// </summary>
		const string MOBILESDK_Dll = "WmgpMoblieGameSdk.dll";

		[DllImport(MOBILESDK_Dll, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OneSdk_Init")]
		private static extern IntPtr OneSdk_Init(UInt32 nPgpAppId, [MarshalAs(UnmanagedType.LPWStr)]string appId,
			[MarshalAs(UnmanagedType.LPWStr)]string appKey,
			[MarshalAs(UnmanagedType.LPWStr)]string oneConfigFilePath,
			[MarshalAs(UnmanagedType.FunctionPtr)] OnQuitGame quitListener,
			[MarshalAs(UnmanagedType.FunctionPtr)] OnRelogin changeUserListener,
			[MarshalAs(UnmanagedType.FunctionPtr)] OnBeKickedOut kickoutListener);
        
        [DllImport(MOBILESDK_Dll, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OneSdk_UnInit")]
        private static extern UInt32 OneSdk_UnInit(IntPtr sdkHandle);

		[DllImport(MOBILESDK_Dll, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OneSdk_StartPlatform")]
		private static extern UInt32 OneSdk_StartPlatform([MarshalAs(UnmanagedType.LPWStr)]string cmds);

		[DllImport(MOBILESDK_Dll, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OneSdk_GameStarted")]
		private static extern UInt32 OneSdk_GameStarted(IntPtr sdkHandle, IntPtr gameWnd);

		[DllImport(MOBILESDK_Dll, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OneSdk_BeginQuit")]
		private static extern UInt32 OneSdk_BeginQuit(IntPtr sdkHandle);

		[DllImport(MOBILESDK_Dll, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OneSdk_QueryDeviceUuid")]
		private static extern UInt32 OneSdk_QueryDeviceUuid(IntPtr sdkHandle, StringBuilder uuidBuf, UInt32 bufLen);

		[DllImport(MOBILESDK_Dll, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OneSdk_DoLogin")]
		private static extern UInt32 OneSdk_DoLogin(IntPtr sdkHandle,
		[MarshalAs(UnmanagedType.FunctionPtr)] OnLoginSuccess loginSuccessCallback);

		/// <summary>
		/// payParams crosses as a single-byte ANSI string (LPStr), unlike the UTF-16 (LPWStr)
		/// strings of the other imports, so the native side receives a char buffer for it.
		/// </summary>
		[DllImport(MOBILESDK_Dll, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OneSdk_DoPay")]
		private static extern UInt32 OneSdk_DoPay(IntPtr sdkHandle, 
			[MarshalAs(UnmanagedType.LPStr)]string payParams, 
			[MarshalAs(UnmanagedType.FunctionPtr)] OnPayFinished payFinishedCallback);


		public MoblieGamePcSdkWrapper()
		{
		}
		
		public IntPtr Init(UInt32 nPgpAppId, string appId, string appKey, string oneConfigFile, OnQuitGame quitListener, OnRelogin changeUserListener, OnBeKickedOut kickoutListener)
		{
			return OneSdk_Init(nPgpAppId, appId, appKey, oneConfigFile, quitListener, changeUserListener, kickoutListener);
		}
        public UInt32 UnInit(IntPtr sdkHandle)
        {
            return OneSdk_UnInit(sdkHandle);
        }
		public UInt32 StartPlatform(string cmd)
		{
			return OneSdk_StartPlatform(cmd);
		}

		public UInt32 GameStarted(IntPtr sdkHandle, IntPtr gameWnd)
		{
			return OneSdk_GameStarted(sdkHandle, gameWnd);
		}

		public UInt32 BeginQuit(IntPtr sdkHandle)
		{
			return OneSdk_BeginQuit(sdkHandle);
		}

		public UInt32 QueryDeviceUuid(IntPtr sdkHandle, out string deviceId)
		{
			// This is a 256-character buffer that the native call fills; because the import is
			// Unicode, the StringBuilder is marshaled as a wide-character buffer.
			StringBuilder devId = new StringBuilder(256);
			// Capacity is passed as bufLen so that the size the native side may write matches the
			// buffer actually allocated, counted in characters.
			UInt32 ret = OneSdk_QueryDeviceUuid(sdkHandle, devId, (UInt32)devId.Capacity);
			// deviceId is set only when the call returns 0xE0000000. Any other result leaves it null.
			deviceId = ret == 0xE0000000 ? devId.ToString() : null;
			return ret;
		}

		public UInt32 DoLogin(IntPtr sdkHandle, OnLoginSuccess loginSuccessCallback)
		{
			return OneSdk_DoLogin(sdkHandle, loginSuccessCallback);
		}

		public UInt32 DoPay(IntPtr sdkHandle, string payParams, OnPayFinished payFinishedCallback)
		{
			return OneSdk_DoPay(sdkHandle, payParams, payFinishedCallback);
		}
	}
}
