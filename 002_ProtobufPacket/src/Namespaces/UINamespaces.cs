// Namespaces that window files name only in using directives (PsychicLevelUpWindow, PsychicCompare, PsychicTips,
// PlayerFindLogic, RelationConfirmLogic); no type of theirs is used, so they are declared empty.
namespace UI_Select_SceneRes
{
}

namespace UI_AvatarLogic
{
}

namespace UI_SocialLogic
{
}

// Named only by using directives in LiveSkillStuffItem.cs; no type of theirs is used.
namespace GameLogic
{
}

namespace Games.ItemBonus
{
}

namespace Games.Tip
{
}
