/* Stand-in for the PC platform SDK library WmgpMoblieGameSdk.dll (not the SDK), the native side of
 * 003_GamesTable/src/PGP_MOBILEPCGAME_SDK. No platform client is present on this machine, so every
 * call answers CC_ERR_CLIENT_NOT_LAUNCHED (0xE0000004), Init gives no handle, no listener or
 * callback is ever called, and no login or payment happens.
 * Build (only needed if something calls the SDK; nothing in the client does):
 *   gcc -shared -fPIC -o WmgpMoblieGameSdk.dll WmgpMoblieGameSdk.c   (next to the program) */
#include <stddef.h>
#include <stdint.h>

#define CC_ERR_CLIENT_NOT_LAUNCHED 0xE0000004u

typedef int (*OnQuitGame)(int bForcible);
typedef void (*OnRelogin)(void);
typedef void (*OnBeKickedOut)(void);
typedef void (*OnLoginSuccess)(const void *uid, const void *token, int platform, int channelId);
typedef void (*OnPayFinished)(void);

void *OneSdk_Init(uint32_t nPgpAppId, const void *appId, const void *appKey, const void *oneConfigFilePath,
                  OnQuitGame quitListener, OnRelogin changeUserListener, OnBeKickedOut kickoutListener)
{
    return NULL;
}

uint32_t OneSdk_UnInit(void *sdkHandle) { return CC_ERR_CLIENT_NOT_LAUNCHED; }

uint32_t OneSdk_StartPlatform(const void *cmds) { return CC_ERR_CLIENT_NOT_LAUNCHED; }

uint32_t OneSdk_GameStarted(void *sdkHandle, void *gameWnd) { return CC_ERR_CLIENT_NOT_LAUNCHED; }

uint32_t OneSdk_BeginQuit(void *sdkHandle) { return CC_ERR_CLIENT_NOT_LAUNCHED; }

uint32_t OneSdk_QueryDeviceUuid(void *sdkHandle, void *uuidBuf, uint32_t bufLen) { return CC_ERR_CLIENT_NOT_LAUNCHED; }

uint32_t OneSdk_DoLogin(void *sdkHandle, OnLoginSuccess loginSuccessCallback) { return CC_ERR_CLIENT_NOT_LAUNCHED; }

uint32_t OneSdk_DoPay(void *sdkHandle, const char *payParams, OnPayFinished payFinishedCallback) { return CC_ERR_CLIENT_NOT_LAUNCHED; }
