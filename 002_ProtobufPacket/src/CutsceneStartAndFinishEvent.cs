/// <summary>
/// Cutscene IDs that GC_CUTSCENE_PLAY_Handler chains a follow-up to when they finish, with the
/// numbers GlobeVar keeps for them: the SDFB CG cutscene (SDFBCGCUTSCENE_ID 85, then the SDFB CG
/// plays), the first cutscene (FIRSTCUTSCENE_ID 109, then the mount cutscene SDFBMOUNTTV_ID 137
/// plays) and the GSYX cutscene (GSYX_TVID 163, then its CG plays).
/// </summary>
public static class CutsceneStartAndFinishEvent
{
    public const int Pakced_SDFBPlayCG = Games.GlobeDefine.GlobeVar.SDFBCGCUTSCENE_ID;
    public const int Packed_SDFBMountTV = Games.GlobeDefine.GlobeVar.FIRSTCUTSCENE_ID;
    public const int PackedID_MountTV = Games.GlobeDefine.GlobeVar.SDFBMOUNTTV_ID;
    public const int Packed_GSZX = Games.GlobeDefine.GlobeVar.GSYX_TVID;
}
