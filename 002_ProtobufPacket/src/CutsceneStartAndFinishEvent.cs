/// <summary>
/// Cutscene IDs that GC_CUTSCENE_PLAY_Handler chains a follow-up to when they finish, with the
/// numbers GlobeVar keeps for them: the SDFB CG cutscene (SDFBCGCUTSCENE_ID 85, then the SDFB CG
/// plays), the first cutscene (FIRSTCUTSCENE_ID 109, then the mount cutscene SDFBMOUNTTV_ID 137
/// plays) and the GSYX cutscene (GSYX_TVID 163, then its CG plays).
/// </summary>
public static class CutsceneStartAndFinishEvent
{
    public const int Pakced_SDFBPlayCG = 85;
    public const int Packed_SDFBMountTV = 109;
    public const int PackedID_MountTV = 137;
    public const int Packed_GSZX = 163;
}
