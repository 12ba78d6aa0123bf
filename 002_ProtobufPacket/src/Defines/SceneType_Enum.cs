/// <summary>
/// Tab_SceneClass.Type values: a ShenWu instance is a copy scene (SCENE_TYPE.SCENETYPE_COPYSCENE).
/// </summary>
public enum SceneType_Enum
{
    INSTANCE_SHENWU = (int)Games.GlobeDefine.SCENE_TYPE.SCENETYPE_COPYSCENE,
}
