/*
 * Starts the login scene: stops sound effects and plays background sound 4. Unless
 * LoginController.m_LoginSelect is 2, it either opens the notice window once per local calendar
 * day or, when a 3D Touch event came from the launch, enters the game after one second. Resuming
 * the app repeats that 3D Touch check.
 */
using UnityEngine;
using System.Collections;
using Games.Table;

public class LoginSceneLogic : MonoBehaviour
{
    private const int LOGIN_BG_MUSIC = 4;

    void Start()
    {
        if (GameManager.SoundManager != null)
            GameManager.SoundManager.StopAllSoundEffect();

        PlaySceneMusic();
        if(LoginController.m_LoginSelect != 2)
        {
            if(string.IsNullOrEmpty(GameManager.My3dTouchEnvent))
            {
                string cur = System.DateTime.Now.ToString("yyyy-MM-dd");
                if (PlayerPreferenceData.LastTime != cur)
                {
                    PlayerPreferenceData.LastTime = cur;
                    NoticWindow.OpenUI(true);
                    if (UIControllerBase<LoginController>.Instance())
                    {
                        UIControllerBase<LoginController>.Instance().HideServerChoose();
                    }
                }
            }
            else
            {
                StartCoroutine(My3dTouchInfo());
            }           
        }

        // Reset after the check, so a value of 2 affects only this one entry to the scene.
        LoginController.m_LoginSelect = 0;

        iOSLiveShowController.TestLiveShowState();
    }

    void PlaySceneMusic()
    {
        if (GameManager.SoundManager == null)
            return;

        Tab_Sounds bgSound = TableManager.GetSoundsByID(LOGIN_BG_MUSIC, 0);

        if (bgSound == null)
        {
            LogModule.DebugLog("BG sound name " + LOGIN_BG_MUSIC.ToString() + " is null");
            return;
        }

        GameManager.SoundManager.PlayBGMusic(LOGIN_BG_MUSIC, bgSound.FadeOutTime, bgSound.FadeInTime);
    }
    void OnApplicationPause(bool paused)
    {
        if(!paused)
        {
            StartCoroutine(My3dTouchInfo());
        }
    }
    IEnumerator My3dTouchInfo()
    {
        // The wait comes first; nothing happens if the event is empty or no LoginController
        // instance exists.
        yield return new WaitForSeconds(1.0f);
        if(!string.IsNullOrEmpty(GameManager.My3dTouchEnvent) && UIControllerBase<LoginController>.Instance())
        {
            UIControllerBase<LoginController>.Instance().EnterGame();
        }
    }
}
