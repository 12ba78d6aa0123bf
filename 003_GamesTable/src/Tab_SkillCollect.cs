namespace Games.Table
{
    /// <summary>
    /// The collect skills of the live-skill system. Not a table file: only the skill types, whose
    /// values are the slots of PlayerData.CollectSkills and the CollectType column of Tab_Collect.
    /// </summary>
    public static class Tab_SkillCollect
    {
        /// <summary>
        /// 0 gathers herbs and 1 digs ore (the level notices of Obj_MainPlayer.CheckLiveCollect),
        /// 2 fishes (CollectSkills[2] is the fishing skill); lumbering takes the last of the four
        /// CollectSkills slots.
        /// </summary>
        public enum CollectType
        {
            COLLECTYPE_SKILL_HERBALISM = 0,
            COLLECTYPE_SKILL_MINERALISE = 1,
            COLLECTYPE_SKILL_FISH = 2,
            COLLECTYPE_SKILL_LUMBERING = 3,
        }
    }
}
