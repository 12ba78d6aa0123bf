/// <summary>
/// Engine layers: LayerUI is the fake (UI model) object layer 16, Player the player layer (EditorLayer.PLAYER).
/// </summary>
public enum GameLayer
{
    Player = (int)Games.GlobeDefine.EditorLayer.PLAYER,
    LayerUI = 16,
}
