/*
 * Plays a server-requested cutscene in the active scene; three known cutscene ids also get a
 * finish callback that chains a CG or another cutscene.
 */
using ProtobufPacket;
using Games.Table;

public class GC_CUTSCENE_PLAY_Handler
{
    public static void ReceivePacket(GC_CUTSCENE_PLAY packet)
    {
        if (GameManager.CurActiveScene != null)
        {
            // Stays null for any id not listed, so such cutscenes play with no follow-up action.
            CutsceneManager.OnPlayOver onFinish = null;
            switch (packet.cutSceneID)
            {
                case CutsceneStartAndFinishEvent.Pakced_SDFBPlayCG:
                    onFinish =  new CutsceneManager.OnPlayOver(SDFBPlayCG);
                    break;
                case CutsceneStartAndFinishEvent.Packed_SDFBMountTV:
                    onFinish = new CutsceneManager.OnPlayOver(SDFBMountTV);
                    break;
                case CutsceneStartAndFinishEvent.Packed_GSZX:
                    onFinish = new CutsceneManager.OnPlayOver(PlayGSZXCG);
                    break;
                default:
                    break;
            }

            // The same cutscene id is played in every case; only the finish callback differs.
            GameManager.CurActiveScene.CutsceneManager.PlayCutscene(packet.cutSceneID, onFinish);
        }
    }

    public static void SDFBPlayCG(object param)
    {
        CGPlayLogic.PlayCG("CG_SDFB");
    }
    
    /// <summary>
    /// Runs when the first cutscene finishes and starts a second cutscene, re-checking the scene
    /// because it may have changed meanwhile.
    /// </summary>
    public static void SDFBMountTV(object param)
    {
        if (GameManager.CurActiveScene != null)
        {
            GameManager.CurActiveScene.CutsceneManager.PlayCutscene(CutsceneStartAndFinishEvent.PackedID_MountTV);
        }
    }

    static void PlayGSZXCG(object param)
    {
        CGPlayLogic.PlayCG("CG_YZCS");
    }
}
