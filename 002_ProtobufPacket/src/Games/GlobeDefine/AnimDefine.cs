namespace Games.GlobeDefine
{
    /// <summary>
    /// Basic character animations by the names Obj_Char plays them; the ids are the animation
    /// table ids of CHARANIMIDDEFINE.
    /// </summary>
    public enum BasicAnimType
    {
        Stand = (int)CHARANIMIDDEFINE.Stand,
        Run = (int)CHARANIMIDDEFINE.Run,
        Run_Normal = (int)CHARANIMIDDEFINE.Run,
        Stand_attack = (int)CHARANIMIDDEFINE.Attack_Stand,
        Death = (int)CHARANIMIDDEFINE.Die,
        Stand_death = (int)CHARANIMIDDEFINE.Dead,
        Stand_Fly_Suffer = (int)CHARANIMIDDEFINE.Knockaway,
        Ride_stand = (int)CHARANIMIDDEFINE.Ride_Stand,
        Ride_Ride = (int)CHARANIMIDDEFINE.Ride_Ride,
        Stand_fly_Up = (int)CHARANIMIDDEFINE.Ride_Up,
        Stand_fly_down = (int)CHARANIMIDDEFINE.Ride_Down,
    }

    /// <summary>
    /// Character animation states of the collect action (bending to the ground).
    /// </summary>
    public enum ANIMSTATE
    {
        BORD_GROUND = (int)CHARANIMIDDEFINE.PICKUP_COLLECT,
    }

    /// <summary>
    /// Extra actions: flying idle while the scene-change animation lifts the player.
    /// </summary>
    public enum ActionID
    {
        AT_EXT_FLY_IDLE = (int)CHARANIMIDDEFINE.Ride_Fly,
    }

    /// <summary>
    /// NPC attack animations whose sounds come from Tab_CharModel.NpcAttack1SoundId/NpcAttack2SoundId.
    /// </summary>
    public enum AnimationType
    {
        ATTACK_1 = (int)CHARANIMIDDEFINE.ATTACK_NPC01,
        ATTACK_2 = (int)CHARANIMIDDEFINE.ATTACK_NPC02,
    }
}
