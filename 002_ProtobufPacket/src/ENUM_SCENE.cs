/// <summary>
/// Scene class IDs by role. The duel scene is the arena (SCENE_LEITAI, 23), the scene
/// DuelAndFightRetLogic and the PvP audience code test for.
/// </summary>
public enum ENUM_SCENE
{
    ENUM_DUEL_SCENE = (int)Games.GlobeDefine.SCENE_DEFINE.SCENE_LEITAI,
}
