/*
 * Plays a named movie full screen from "<name>.mp4". For "CG_SDFB" it also saves the BGM setting
 * in the static `EnableBGM`, turns BGM off, shows the CG background window and sends a
 * leave-copy-scene request.
 */
using UnityEngine;

public class CGPlayLogic: MonoBehaviour 
{
    public static bool EnableBGM = true;

    public static void PlayCG(string CGName)
    {
        Handheld.PlayFullScreenMovie(CGName + ".mp4", Color.black, FullScreenMovieControlMode.Hidden);

        if (CGName == "CG_SDFB")
        {
            if (GameManager.SoundManager != null)
            {
                EnableBGM = GameManager.SoundManager.EnableBGM;
                GameManager.SoundManager.EnableBGM = false;
            }

            GameManager.ShowCGBackGroundWindow(true);

            CG_LEAVE_COPYSCENE_PAK pak = new CG_LEAVE_COPYSCENE_PAK();
            pak.data.Param = 0;
            pak.SendPacket();
        }
    }
}
