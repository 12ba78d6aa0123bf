/// <summary>
/// The scenes where a character faces the scene's "LookAtPoint" and the camera turns to the
/// player: the four scene IDs Obj_Player checks for that (23, 27, 94, 703). 703 is the big-world
/// PvP effigy challenge (beside the big-world PvP final, 704); the first commit does not say which
/// of the other three names is which scene, and its one user tests all four together.
/// </summary>
public enum EGameScene
{
    EGameScene_FightFan = 23,
    EGameScene_HeroState = 27,
    EGameScene_HuoYunMorning = 94,
    EGameScene_BWPVPEffigyChallange = 703,
}
